/*
 * Drives one speech-bubble panel through a state machine for the nodes of a single participant
 * type, fed by the dialogue executor's show, hide, pause, unpause and stop events. A visual node
 * goes through AnimateIn, then AnimateText while the typer writes, then IdleNoSkip for SkipDelay,
 * then IdleVisible until the player proceeds or picks an option, and finally AnimateOut and
 * IdleInvisible. Animation events and the typer's finish event move it along. Each frame, input
 * becomes an internal event that only the handler subscribed by the current state hears.
 * InitializeUI must run first, and AssignTrackTarget before the panel becomes visible, because the
 * visible states follow that target.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Sellaren.Dragon
{
	public class DialogueUI : StateMachine
	{
		#region EVENTS
		/// <summary>
		/// Raised twice for each visual node: with Animation when the bubble starts animating in,
		/// and with Displayed once typing finishes.
		/// </summary>
		public delegate void OnDialogueDisplayEventHandler(DialogueNode node, DisplayStyle displayStyle);
		public event OnDialogueDisplayEventHandler OnDialogueDisplayed;

		public delegate void OnDialogueHiddenEventHandler(DialogueNode node);
		public event OnDialogueHiddenEventHandler OnDialogueHidden;
		#endregion

		#region MEMBERS
		[SerializeField] private Image m_participantPortrait;
		[SerializeField] private TextMeshProUGUI m_participantTitle;
		[SerializeField] private Image m_header;
		[SerializeField] private RectTransform m_text;
		[SerializeField] private DialogueTextTyper m_textTyper;

		[SerializeField] private string m_audioBubbleAppearSfx;
		[SerializeField] private string m_audioTextTypingSfx;
		[SerializeField] private string m_audioTextCompleteSfx;

		[SerializeField] private RawImage m_participantPortraitLeft;
		[SerializeField] private RawImage m_participantPortraitRight;
		[SerializeField] private RectTransform m_headerLocatorLeft;
		[SerializeField] private RectTransform m_headerLocatorRight;
		[SerializeField] private RectTransform m_textLocatorLeft;
		[SerializeField] private RectTransform m_textLocatorRight;
		[SerializeField] private RectTransform m_textLocatorCenter;

		private DragonInputManager m_input;
		private Animator m_animator;
		private DialogueExecutor m_executor;
		private DialogueNode m_currentNode;
		/// <summary>
		/// Used as a screen position directly or projected from the world, depending on m_style;
		/// see TrackTarget.
		/// </summary>
		private Transform m_trackTarget;
		/// <summary>
		/// Compared with each node's Participant to decide whether this panel handles the node.
		/// </summary>
		private string m_participantType;

		private int m_animatorTriggerShowID = Animator.StringToHash("Show");
		private int m_animatorTriggerHideID = Animator.StringToHash("Hide");
		/// <summary>
		/// These stay 0 when the matching sfx name is empty, and PlaySfx and StopSfx still post
		/// them.
		/// </summary>
		private int m_audioTextTypingSfxID;
		private int m_audioTextCompleteSfxID;

		private DialogueExecutor.DialogueStyle m_style;
		/// <summary>
		/// Replaced on each entry to IdleNoSkip; pause, unpause and stop act on the latest one.
		/// </summary>
		private GenericTimer m_noSkipTimer;
		#endregion

		#region INIT
		public void InitializeUI()
		{
			// Each call adds the event handlers again, so calling it twice doubles every handler.
			InitializeStates<States>();
			currentState = States.IdleInvisible;

			m_executor = Singleton<DialogueExecutor>.Instance;
			m_animator = GetComponent<Animator>();

			// SUBSCRIBE TO DIALOGUE EVENTS
			m_executor.OnShouldShowDialogue += OnShouldShowDialogue;
			m_executor.OnShouldHideDialogue += OnShouldHideDialogue;
			m_executor.OnDialoguePaused += OnDialoguePaused;
			m_executor.OnDialogueUnpaused += OnDialogueUnpaused;
			m_executor.OnDialogueStopped += OnDialogueStopped;

			m_textTyper.OnTypingFinished += OnTextTypingFinished;
			m_textTyper.OnTypingPunctuationPaused += OnTextTypingPunctuationPaused;
			m_textTyper.OnTypingPunctuationResumed += OnTextTypingPunctuationResumed;
		}

		public void AssignParticipantType(string participantType)
		{
			m_participantType = participantType;
		}

		public void AssignTrackTarget(Transform trackTarget, DialogueExecutor.DialogueStyle style)
		{
			m_style = style;
			m_trackTarget = trackTarget;
		}
		#endregion

		#region DIALOGUE MANAGEMENT
		private void OnDialoguePaused()
		{
			// Freezing the animator, typer and no-skip timer together keeps bubble, text and skip
			// delay in step while paused.
			m_animator.speed = 0f;
			m_textTyper.Pause();
			Singleton<TimerExecutor>.Instance.Pause(m_noSkipTimer);
		}

		private void OnDialogueUnpaused()
		{
			m_animator.speed = 1;
			m_textTyper.Unpause();
			Singleton<TimerExecutor>.Instance.Unpause(m_noSkipTimer);
		}

		private void OnDialogueStopped()
		{
			if (currentState != States.IdleInvisible)
			{
				Stop();
			}
		}

		private void Stop()
		{
			Hide();

			Singleton<TimerExecutor>.Instance.Stop(m_noSkipTimer);
			m_textTyper.Stop();
			// Restores speed in case the stop came while paused, since speed 0 would freeze the
			// hide animation.
			m_animator.speed = 1;
		}
		#endregion

		#region BEHAVIOUR
		protected override void Awake()
		{
			base.Awake();
			m_input = DragonGlobalAccessor.DragonInputManager;

			if (!string.IsNullOrEmpty(m_audioTextCompleteSfx))
			{
				m_audioTextCompleteSfxID = Fabric.EventManager.GetIDFromEventName(m_audioTextCompleteSfx);
			}

			if (!string.IsNullOrEmpty(m_audioTextTypingSfx))
			{
				m_audioTextTypingSfxID = Fabric.EventManager.GetIDFromEventName(m_audioTextTypingSfx);
			}
		}

		protected void Update()
		{
			SMUpdate();


			ProcessInput();
		}

		protected override void OnDestroy()
		{
			if (m_executor != null)
			{
				// UNSUBSCRIBE FROM DIALOGUE EVENTS
				m_executor.OnShouldShowDialogue -= OnShouldShowDialogue;
				m_executor.OnShouldHideDialogue -= OnShouldHideDialogue;
				m_executor.OnDialoguePaused -= OnDialoguePaused;
				m_executor.OnDialogueUnpaused -= OnDialogueUnpaused;
				m_executor.OnDialogueStopped -= OnDialogueStopped;
			}

			if (m_textTyper != null)
			{
				m_textTyper.OnTypingFinished -= OnTextTypingFinished;
				m_textTyper.OnTypingPunctuationPaused -= OnTextTypingPunctuationPaused;
				m_textTyper.OnTypingPunctuationResumed -= OnTextTypingPunctuationResumed;
			}
		}

		private event OnInputDetectedEventHandler OnInputDetected;
		private delegate void OnInputDetectedEventHandler(InputType inputType);

		private enum InputType
		{
			Option1,
			Option2,
			Continue,
		}

		private void ProcessInput()
		{
			// Input is dropped unless the executor is executing and a state has subscribed a
			// handler; buttons pressed in the same frame each raise the event, in this order.
			if (m_executor.ExecutorState == DialogueExecutor.DialogueExecutorState.Executing && OnInputDetected != null)
			{
				if (m_input.previousWasPressed)
				{
					OnInputDetected(InputType.Option1);
				}

				if (m_input.nextWasPressed)
				{
					OnInputDetected(InputType.Option2);
				}

				if (m_input.confirmWasPressed)
				{
					OnInputDetected(InputType.Continue);
				}
			}
		}

		private void TrackTarget()
		{
			Vector3 screenPosition = Vector3.zero;

			switch (m_style)
			{
				// For these styles the target's position is used directly as the panel position.
				case DialogueExecutor.DialogueStyle.Dialogue:
				case DialogueExecutor.DialogueStyle.Dialogue_AirHub:
				case DialogueExecutor.DialogueStyle.Tutorial:
				case DialogueExecutor.DialogueStyle.Tutorial_AirHub:
					{
						screenPosition = m_trackTarget.position;
					}
					break;

				default:
					{
						// Other styles project a point 3 units above the target through the main
						// camera each frame.
						Vector3 heightOffset = Vector3.up * 3f;
						screenPosition = Camera.main.WorldToScreenPoint(m_trackTarget.position + heightOffset);
					}
					break;
			}

			transform.position = screenPosition;
		}
		#endregion

		#region DISPLAY
		public enum DisplayStyle
		{
			Animation,
			Displayed,
		}

		private void Show(PortraitLocation location)
		{
			if (m_currentNode.Visual)
			{
				currentState = States.AnimateIn;

				// The speaker name, header and portrait choice come from the character library
				// entry for the node's participant.
				DialogueCharacterLibrary.DialogueCharacterEntry entry = DialogueCharacterLibrary.GetEntry(m_currentNode.Participant);

				if (entry.showPortrait)
				{
					m_participantTitle.enabled = true;
					m_participantTitle.text = entry.GetLocalisedCharacterName();
					m_participantTitle.alignment = (location == PortraitLocation.Left ? TextAlignmentOptions.MidlineLeft : TextAlignmentOptions.MidlineRight);

					m_header.enabled = true;
					m_header.rectTransform.position = (location == PortraitLocation.Left ? m_headerLocatorLeft.position : m_headerLocatorRight.position);

					// Render portraits appear only for participants the face controller
					// registered; others get both images off and side-aligned text.
					if (m_executor.Controller != null && m_executor.Controller.IsPlayerRegistered(m_currentNode.Participant))
					{
						// The speaker's image sits on the portrait side, and the opposite image
						// shows the companion, if any.
						RawImage activatedRawImage = (location == PortraitLocation.Left ? m_participantPortraitLeft : m_participantPortraitRight);
						RawImage deactivatedRawImage = (location == PortraitLocation.Left ? m_participantPortraitRight : m_participantPortraitLeft);

						activatedRawImage.enabled = true;

						// A companion whose emotion is Suppressed counts as none here.
						bool hasCompanion = m_executor.Controller.HasCompanion(m_currentNode.Participant) && m_currentNode.CompanionEmotion != "Suppressed";
						deactivatedRawImage.enabled = hasCompanion;

						if (hasCompanion)
						{
							// With both portraits shown, the text uses the centre box between
							// them.
							SetTextConfiguration(m_textLocatorCenter);
						}
						else
						{
							SetTextConfiguration(location == PortraitLocation.Left ? m_textLocatorLeft : m_textLocatorRight);
						}
					}
					else
					{
						m_participantPortraitLeft.enabled = false;
						m_participantPortraitRight.enabled = false;

						SetTextConfiguration(location == PortraitLocation.Left ? m_textLocatorLeft : m_textLocatorRight);
					}
				}
				else
				{
					m_header.enabled = false;
					m_participantTitle.enabled = false;
					m_participantPortrait.enabled = false;

					m_participantPortraitLeft.enabled = false;
					m_participantPortraitRight.enabled = false;
				}

				// Set after both branches, so the title text updates even when the portrait block
				// is hidden.
				m_participantTitle.text = entry.GetLocalisedCharacterName();
			}
			else if (m_currentNode.Visual == false)
			{
				// BEHAVIOUR FOR NON-VISUAL DIALOGUE
				GenericTimer timer = new GenericTimer();
				// Non-visual nodes skip the visible states, and after Duration seconds the panel
				// goes to IdleInvisible. This timer is local, so pause and stop act only on
				// m_noSkipTimer.
				timer.Start(m_currentNode.Duration, new Action(() =>
				{
					currentState = States.IdleInvisible;
				}), null);

				// Text events in the node still run even though nothing is drawn.
				m_textTyper.ParseAndExecuteEvents(m_currentNode.Text);
			}
		}

		private void SetTextConfiguration(RectTransform location)
		{
			m_text.position = location.position;
			m_text.sizeDelta = location.sizeDelta;
		}
		#endregion

		#region HIDE
		private void Hide()
		{
			if (m_executor.Controller != null)
			{
				// Returns every emoted face rig to Normal before the bubble animates out.
				m_executor.Controller.ResetAnimators();
			}

			StopSfx(m_audioTextTypingSfxID);
			currentState = States.AnimateOut;
		}
		#endregion

		#region ANIMATION
		/// <summary>
		/// Displayed ends AnimateIn and Hidden ends AnimateOut; other names are ignored.
		/// </summary>
		private void HandleAnimationEvent(string eventType)
		{
			switch (eventType)
			{
				case "Displayed":
					{
						currentState = States.AnimateText;
					}
					break;

				case "Hidden":
					{
						currentState = States.IdleInvisible;
					}
					break;
			}
		}
		#endregion

		#region AUDIO HELPERS
		private void PlaySfx(int sfx)
		{
			Fabric.EventManager.Instance.PostEvent(sfx, Fabric.EventAction.PlaySound);
		}

		private void StopSfx(int sfx)
		{
			Fabric.EventManager.Instance.PostEvent(sfx, Fabric.EventAction.StopSound);
		}
		#endregion

		#region INPUT
		private void OnInputDetectedIntro(InputType inputType)
		{
			switch (inputType)
			{
				case InputType.Continue:
					{
						// Continue only finishes the typing early, and only when the executor
						// allows skipping.
						if (m_executor.AllowSkip)
						{
							m_textTyper.Skip();
						}
					}
					break;
			}
		}

		private void OnInputDetectedDisplayed(InputType inputType)
		{
			switch (inputType)
			{
				case InputType.Option1:
				case InputType.Option2:
					{
						if (m_currentNode.Branch)
						{
							// Option1 and Option2 cast to 0 and 1 as the option index. Options do
							// nothing on non-branch nodes, and Continue does nothing on branch
							// nodes.
							m_executor.SelectOption((int)inputType);
						}
					}
					break;

				case InputType.Continue:
					{
						if (m_currentNode.Branch == false)
						{
							m_executor.Proceed();
						}
					}
					break;
			}
		}
		#endregion

		#region EXTERNALS
		private void OnShouldShowDialogue(DialogueNode node)
		{
			// Every panel hears every node; only the one matching the node's participant records
			// it as current and shows it.
			bool shouldShow = m_participantType == node.Participant;

			if (shouldShow)
			{
				m_currentNode = node;
				Show(GetPortraitLocation(node));
			}
		}

		private void OnShouldHideDialogue(DialogueNode node)
		{
			bool shouldHide = m_participantType == node.Participant;

			if (shouldHide)
			{
				Hide();
			}
		}

		private void OnTextTypingPunctuationPaused()
		{
			StopSfx(m_audioTextTypingSfxID);
		}

		private void OnTextTypingPunctuationResumed()
		{
			PlaySfx(m_audioTextTypingSfxID);
		}

		private void OnTextTypingFinished()
		{
			PlaySfx(m_audioTextCompleteSfxID);

			currentState = States.IdleNoSkip;

			if (OnDialogueDisplayed != null)
			{
				OnDialogueDisplayed(m_currentNode, DisplayStyle.Displayed);
			}
		}
		#endregion

		#region HELPER FUNCTIONS
		public static PortraitLocation GetPortraitLocation(DialogueNode node)
		{
			// Starts as Right, so any value other than Default, Left or Right ends up on the
			// right.
			PortraitLocation location = PortraitLocation.Right;

			switch (node.PortraitLocation)
			{
				// DETERMINE POSITION BY SOURCE
				case PortraitLocation.Default:
					{
						// With Default, only the Scribbler participant goes on the left.
						if (node.Participant == "Scribbler")
						{
							location = PortraitLocation.Left;
						}
						else
						{
							location = PortraitLocation.Right;
						}
					}
					break;

				// FORCE POSITIONED
				case PortraitLocation.Left:
					{
						location = PortraitLocation.Left;
					}
					break;

				case PortraitLocation.Right:
					{
						location = PortraitLocation.Right;
					}
					break;
			}

			return location;
		}
		#endregion

		#region STATES
		private enum States
		{
			AnimateIn,
			AnimateText,
			IdleNoSkip,
			IdleVisible,
			AnimateOut,
			IdleInvisible,
		}

		#region State AnimateIn
		protected void AnimateIn_EnterState()
		{
			// Clears the old text so it is not seen while the bubble animates in.
			m_textTyper.Empty();
			m_animator.SetTrigger(m_animatorTriggerShowID);

			if (OnDialogueDisplayed != null)
			{
				OnDialogueDisplayed(m_currentNode, DisplayStyle.Animation);
			}
		}

		protected void AnimateIn_Update()
		{
			TrackTarget();
		}

		protected void AnimateIn_ExitState()
		{

		}
		#endregion

		#region State AnimateText
		protected void AnimateText_EnterState()
		{
			// Subscribed only while typing, so Continue can skip the text but cannot proceed.
			OnInputDetected += OnInputDetectedIntro;
			m_textTyper.StartTyping(m_currentNode.Text, DialogueLibrary.GetEmotion(m_currentNode.Emotion));
		}

		protected void AnimateText_Update()
		{
			TrackTarget();
		}

		protected void AnimateText_ExitState()
		{
			OnInputDetected -= OnInputDetectedIntro;
		}
		#endregion

		#region State IdleNoSkip
		protected void IdleNoSkip_EnterState()
		{
			m_noSkipTimer = new GenericTimer();
			// No input handler is subscribed until SkipDelay runs out, so presses during the delay
			// are ignored.
			m_noSkipTimer.Start(Singleton<DialogueExecutor>.Instance.SkipDelay, new Action(() =>
			{
				currentState = States.IdleVisible;
			}));
		}

		protected void IdleNoSkip_Update()
		{
			TrackTarget();
		}

		protected void IdleNoSkip_ExitState()
		{

		}
		#endregion

		#region State IdleVisible
		protected void IdleVisible_EnterState()
		{
			OnInputDetected += OnInputDetectedDisplayed;
		}

		protected void IdleVisible_Update()
		{
			TrackTarget();
		}

		protected void IdleVisible_ExitState()
		{
			OnInputDetected -= OnInputDetectedDisplayed;
		}
		#endregion

		#region State AnimateOut
		protected void AnimateOut_EnterState()
		{
			m_animator.SetTrigger(m_animatorTriggerHideID);
		}

		protected void AnimateOut_Update()
		{
			TrackTarget();
		}

		protected void AnimateOut_ExitState()
		{

		}
		#endregion

		#region State IdleInvisible
		/// <summary>
		/// Raised on every entry, including a non-visual node's timer ending, with whichever of this
		/// panel's nodes came last.
		/// </summary>
		protected void IdleInvisible_EnterState()
		{
			if (OnDialogueHidden != null)
			{
				OnDialogueHidden(m_currentNode);
			}
		}

		protected void IdleInvisible_Update()
		{

		}

		protected void IdleInvisible_ExitState()
		{

		}
		#endregion

		#endregion
	}
}
