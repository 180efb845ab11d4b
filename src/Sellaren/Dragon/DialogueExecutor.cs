/*
 * Turns a dialogue ID into DialogueNode lines and steps through them. StartDialogue stops any
 * playing dialogue, keeps the Google2u Dialogue rows with that Dialogue_ID sorted by Sub_ID, makes
 * one panel per visual speaker and shows the first line. Proceed, SelectOption and the duration
 * timer of non-visual lines all go through MoveTo, which hides a visual line and then shows the
 * next one or returns to Idle. Game pause and resume, subscribed in Awake, switch between
 * Executing and Paused and freeze the timer.
 */
using System.Collections.Generic;
using Google2u;
using UnityEngine;

namespace Sellaren.Dragon
{
    /// <summary>
    /// Plays dialogues: it gives each speaking participant a dialogue panel of its own, made from
    /// the panel prefab, shows the lines one at a time with the speakers' faces, and moves on when
    /// a panel proceeds or picks an option.
    /// </summary>
    public class DialogueExecutor : BaseObject
    {
        public enum DialogueExecutorState
        {
            Idle,
            Executing,
            Paused,
        }

        public enum DialogueStyle
        {
            Dialogue,
            Dialogue_AirHub,
            Tutorial,
            Tutorial_AirHub,
            SpeechBubble,
        }

        public delegate void OnDialogueNodeEventHandler(DialogueNode node);
        public event OnDialogueNodeEventHandler OnShouldShowDialogue;
        public event OnDialogueNodeEventHandler OnShouldHideDialogue;

        public delegate void OnDialogueEventHandler();
        public event OnDialogueEventHandler OnDialoguePaused;
        public event OnDialogueEventHandler OnDialogueUnpaused;
        public event OnDialogueEventHandler OnDialogueStopped;

        [SerializeField]
        private bool m_allowSkip = true;

        [SerializeField]
        private float m_skipDelay = 0.5f;

        [SerializeField]
        private DialogueUI m_dialogueUIPrefab = null;

        [SerializeField]
        private Transform m_dialogueUIParent = null;

        private List<DialogueNode> m_nodes = new List<DialogueNode>();
        private int m_index;
        private GenericTimer m_durationTimer = new GenericTimer();
        private readonly List<DialogueUI> m_panels = new List<DialogueUI>();

        public DialogueFaceController Controller { get; private set; }

        public DialogueExecutorState ExecutorState { get; private set; }

        public bool AllowSkip => m_allowSkip;

        /// <summary>
        /// How long a shown line ignores input, in seconds.
        /// </summary>
        public float SkipDelay => m_skipDelay;

        /// <summary>
        /// Proceed and SelectOption test for Idle before reading this, since m_nodes can be empty
        /// then and the index is not checked.
        /// </summary>
        private DialogueNode CurrentNode => m_nodes[m_index];

        public void RegisterFaceController(DialogueFaceController controller)
        {
            Controller = controller;
        }

        protected override void Awake()
        {
            base.Awake();
            GlobalAccessor.Game.OnGamePaused += OnGamePaused;
            GlobalAccessor.Game.OnGameResumed += OnGameResumed;
        }

        protected override void OnDestroy()
        {
            // A destroyed game object tests false here, so teardown after the game is gone skips
            // the unsubscribe.
            if (GlobalAccessor.Game)
            {
                GlobalAccessor.Game.OnGamePaused -= OnGamePaused;
                GlobalAccessor.Game.OnGameResumed -= OnGameResumed;
            }
            base.OnDestroy();
        }

        /// <summary>
        /// Plays the library's dialogue with this ID, stopping one that is playing.
        /// </summary>
        public void StartDialogue(string dialogueID)
        {
            Dialogue dialogue = DialogueLibrary.GetDialogue(dialogueID);
            if (dialogue == null)
            {
                Debug.LogError("Dialogue " + dialogueID + " is not in the dialogue library.");
                return;
            }

            // Halts the old dialogue's timer and raises OnDialogueStopped before m_nodes is
            // replaced; it does nothing when already idle.
            Stop();

            m_nodes = new List<DialogueNode>();
            foreach (DialogueRow row in Google2u.Dialogue.Instance.Rows)
            {
                if (row.Dialogue_ID == dialogueID)
                    m_nodes.Add(new DialogueNode(row));
            }
            // List.Sort is not stable, so rows sharing a Sub_ID can come in either order.
            m_nodes.Sort((a, b) => a.SubID.CompareTo(b.SubID));
            // With no rows the executor stays Idle, and the last dialogue's panels are left as
            // they were.
            if (m_nodes.Count == 0)
                return;

            // For Astrid_Shop_Close the rows sort to Sub_IDs 1 to 4. Astrid and Scribbler speak
            // visual lines, so two panels are made, and the non-visual fourth line adds none.
            AssignUIs(dialogue);
            ExecutorState = DialogueExecutorState.Executing;
            ShowNode(0);
        }

        /// <summary>
        /// Gives each participant who speaks a visual line a new dialogue panel, in place of the
        /// last dialogue's panels.
        /// </summary>
        private void AssignUIs(Dialogue dialogue)
        {
            foreach (DialogueUI panel in m_panels)
                Destroy(panel.gameObject);
            m_panels.Clear();

            List<string> speakers = new List<string>();
            foreach (DialogueNode node in m_nodes)
            {
                // Speakers are listed once each, in the order of their first visual line, so
                // panels are created in that order.
                if (node.Visual && !speakers.Contains(node.Participant))
                    speakers.Add(node.Participant);
            }

            for (int i = 0; i < speakers.Count; ++i)
            {
                // The prefab is kept inactive, so a panel runs only once it has been initialized.
                DialogueUI ui = Instantiate(m_dialogueUIPrefab, m_dialogueUIParent, false);
                ui.name = speakers[i] + " Dialogue Panel";
                ui.InitializeUI();
                ui.AssignParticipantType(speakers[i]);

                DialogueParticipant participant = DialogueCharacterLibrary.GetDialogueParticipant(speakers[i]);
                if (participant == null)
                    Debug.LogError("Dialogue participant " + speakers[i] + " is not in the scene.");

                // Panel styles stay where the scene put them; speech bubbles follow the speaker.
                bool panelStyle = dialogue.style != DialogueStyle.SpeechBubble;
                // A missing participant falls back to the panel's own transform, even for speech
                // bubbles, after the error is logged.
                ui.AssignTrackTarget(panelStyle || participant == null ? ui.transform : participant.transform, dialogue.style);
                ui.gameObject.SetActive(true);
                m_panels.Add(ui);
            }
        }

        private void ShowNode(int index)
        {
            m_index = index;
            DialogueNode node = CurrentNode;

            if (node.Visual)
            {
                if (Controller != null)
                {
                    PortraitLocation location = DialogueUI.GetPortraitLocation(node);
                    Controller.InitializePortrait(node.Participant, location, node.Emotion);

                    string companionID;
                    // A companion is shown unless the line's CompanionEmotion is Suppressed, and
                    // it goes on the side opposite the speaker: a speaker on the Left puts the
                    // companion on the Right.
                    if (node.CompanionEmotion != "Suppressed" && Controller.HasCompanion(node.Participant, out companionID))
                    {
                        Controller.InitializePortrait(companionID, location == PortraitLocation.Left ? PortraitLocation.Right : PortraitLocation.Left, node.CompanionEmotion);
                    }
                }
            }
            else
            {
                // A non-visual line is shown as an emote over the speaker, and lasts its duration.
                EmoteController emotes = FindObjectOfType<EmoteController>();
                if (emotes != null)
                {
                    emotes.TriggerEmote(node.Emotion, DialogueCharacterLibrary.GetDialogueParticipant(node.Participant));
                }
                // The timer calls Proceed when the line's duration ends, so a non-visual line
                // moves on by itself.
                m_durationTimer.Start(node.Duration, Proceed);
            }

            // Raised for visual and non-visual lines alike, after the portraits or emote are set.
            if (OnShouldShowDialogue != null)
                OnShouldShowDialogue(node);
        }

        /// <summary>
        /// Moves on to the next line, or ends the dialogue after the last.
        /// </summary>
        public void Proceed()
        {
            if (ExecutorState == DialogueExecutorState.Idle)
                return;
            // After the last line the index equals the count, which MoveTo treats as the end of
            // the dialogue.
            MoveTo(m_index + 1);
        }

        /// <summary>
        /// On a branch line, goes to the line that the option's link names.
        /// </summary>
        public void SelectOption(int index)
        {
            // An out-of-range option, or any call while idle, is ignored.
            if (ExecutorState == DialogueExecutorState.Idle || index < 0 || index >= CurrentNode.OptionLinks.Count)
                return;
            int subID = CurrentNode.OptionLinks[index];
            // FindIndex gives -1 when no line has the linked Sub_ID, and MoveTo then ends the
            // dialogue. With links 3 and 4 and Sub_IDs 1 to 4, option 1 goes to index 3.
            MoveTo(m_nodes.FindIndex(x => x.SubID == subID));
        }

        private void MoveTo(int index)
        {
            // Stopping the timer first keeps a non-visual line's pending Proceed from firing after
            // a manual move.
            Singleton<TimerExecutor>.Instance.Stop(m_durationTimer);
            // Hide is raised only for visual lines, though show is raised for both.
            if (CurrentNode.Visual && OnShouldHideDialogue != null)
                OnShouldHideDialogue(CurrentNode);

            if (index >= 0 && index < m_nodes.Count)
            {
                ShowNode(index);
            }
            else
            {
                // Running out of lines does not raise OnDialogueStopped, unlike Stop, and it
                // leaves the panels in place until the next dialogue.
                ExecutorState = DialogueExecutorState.Idle;
                if (Controller != null)
                    Controller.ResetParticipants();
            }
        }

        /// <summary>
        /// Ends a playing dialogue at once.
        /// </summary>
        public void Stop()
        {
            if (ExecutorState == DialogueExecutorState.Idle)
                return;
            Singleton<TimerExecutor>.Instance.Stop(m_durationTimer);
            ExecutorState = DialogueExecutorState.Idle;
            if (OnDialogueStopped != null)
                OnDialogueStopped();
            if (Controller != null)
                Controller.ResetParticipants();
        }

        private void OnGamePaused()
        {
            // Only an executing dialogue pauses, so a second pause notice, or one while idle,
            // changes nothing.
            if (ExecutorState != DialogueExecutorState.Executing)
                return;
            ExecutorState = DialogueExecutorState.Paused;
            Singleton<TimerExecutor>.Instance.Pause(m_durationTimer);
            if (OnDialoguePaused != null)
                OnDialoguePaused();
        }

        private void OnGameResumed(bool changePauseMenu)
        {
            if (ExecutorState != DialogueExecutorState.Paused)
                return;
            ExecutorState = DialogueExecutorState.Executing;
            Singleton<TimerExecutor>.Instance.Unpause(m_durationTimer);
            if (OnDialogueUnpaused != null)
                OnDialogueUnpaused();
        }
    }
}
