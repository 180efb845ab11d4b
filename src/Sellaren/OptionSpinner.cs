/*
 * A spinner that cycles through a list of string values in two steps. Activate disables UI
 * navigation, so left and right on the d-pad step through values in MoveSelection instead of
 * moving focus. Confirm, cancel or the game resuming calls Deactivate, which restores the
 * navigation saved in Awake and the default input bar. Each accepted value is written to the text,
 * optionally localised, and reported through OnValueChanged.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TMPro;
using Rewired;

namespace Sellaren
{
	public class OptionSpinner : FrontendMenuOption, IMoveHandler, ITwoStepMenuOption
	{
		[SerializeField]
		private TextMeshProUGUI m_valueText = null;
		[SerializeField]
		protected List<MenuActionDef> m_actionDefinitions = null;

		public event SpinnerValueChangedHandler OnValueChanged;
		public event TwoStepOptionActiveStatusChangedHandler OnActiveStatusChanged;

		private List<string> m_values = null;
		private int m_selectedValueIndex = 0;
		private bool m_localizeValues = false;

		private bool m_active = false;

		private Navigation m_navigation;
		private Navigation m_nullNavigation = new Navigation();

		protected override void Awake()
		{
			base.Awake();
			// Saved so Deactivate can put back the option's configured navigation.
			m_navigation = Selectable.navigation;
			m_nullNavigation.mode = Navigation.Mode.None;
		}

		protected override void Start()
		{
			base.Start();
			GlobalAccessor.InputManager.OnInputMethodChangedEvent += UpdateInputBarDisplay;
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();
			GlobalAccessor.Game.OnGameResumed -= ForceClose;
			GlobalAccessor.InputManager.OnInputMethodChangedEvent -= UpdateInputBarDisplay;
		}

		public void Activate()
		{
			m_active = true;
			
			Navigation noNav = new Navigation();
			noNav.mode = Navigation.Mode.None;
			Selectable.navigation = noNav;
			
			SetSelectedAnim(true);
			if (OnActiveStatusChanged != null)
				OnActiveStatusChanged(m_active);

			// Subscribed only while active and removed in Deactivate, so resuming the game closes
			// an open spinner.
			GlobalAccessor.Game.OnGameResumed += ForceClose;
			UpdateInputBarDisplay();
		}

		private void ForceClose(bool changePauseMenu)
		{
			Deactivate();
		}

		private void UpdateInputBarDisplay()
		{
			// Only an active spinner sets the bar: keyboard shows this spinner's own input bar
			// actions. Any other controller gets the menu manager's default bar.
			if (!m_active)
				return;

			if (GlobalAccessor.InputManager.currentControllerType == ControllerType.Keyboard)
			{
				Singleton<InputBar>.Instance.ClearButtons();
				for (int i = 0; i < m_actionDefinitions.Count; ++i)
				{
					MenuActionDef menuActionDef = m_actionDefinitions[i];
					if (menuActionDef.showOnInputBar)
					{
						Singleton<InputBar>.Instance.AddButton(menuActionDef);
					}
				}
			}
			else
			{
				Singleton<MenuManager>.Instance.UpdateInputBar();
			}
		}

		public void Deactivate()
		{
			UIAudioEvents.PlayUIAudioEvent(UIAudioEvent.Back);
			m_active = false;
			Selectable.navigation = m_navigation;
			SetSelectedAnim(false);
			if (OnActiveStatusChanged != null)
				OnActiveStatusChanged(m_active);

			GlobalAccessor.Game.OnGameResumed -= ForceClose;
			Singleton<MenuManager>.Instance.UpdateInputBar();
		}

		public bool IsActive()
		{
			return m_active;
		}

		void IMoveHandler.OnMove(AxisEventData eventData)
		{
			if (!m_active)
				return;
			
		}

		//MOVING SELECTION INSIDE OPTION (ONLY USED FOR TWO-STEP MENU OPTIONS)
		void ITwoStepMenuOption.MoveSelection()
		{
			if (!m_active)
				return;

			//deactivate self with cancel or confirm actions.
			if (GlobalAccessor.InputManager.cancelWasPressed || GlobalAccessor.InputManager.confirmWasPressed)
			{
				Deactivate();
			}

			// Right steps forward and left steps back; both are checked on every call, after the
			// confirm and cancel check.
			if (GlobalAccessor.InputManager.CheckForDPadPressedDirection(SellarenInputManager.DPadDirection.Right))
			{
				NextValue();
			}

			if (GlobalAccessor.InputManager.CheckForDPadPressedDirection(SellarenInputManager.DPadDirection.Left))
			{
				PrevValue();
			}
		}

		public void InitValues(List<string> values, bool localize, int defaultValueIndex = 0)
		{
			// The list is copied, so later changes to the caller's list do not affect the spinner.
			m_values = new List<string>(values);
			m_localizeValues = localize;
			m_selectedValueIndex = defaultValueIndex;
			SetValue(m_selectedValueIndex);
		}

		private void PrevValue()
		{
			m_selectedValueIndex--;
			// Wraps below zero to the last value: with three values, index 0 goes to 2.
			if (m_selectedValueIndex < 0)
				m_selectedValueIndex = m_values.Count - 1;
			SetValue(m_selectedValueIndex);
		}

		private void NextValue()
		{
			// Wraps past the end by modulo: with three values, index 2 goes to 0.
			m_selectedValueIndex = (m_selectedValueIndex + 1) % m_values.Count;
			SetValue(m_selectedValueIndex);
		}

		public void SetValue(int valueIndex)
		{
			// The toggle sound plays only while active, so InitValues on an inactive spinner is
			// silent.
			if (m_active)
				UIAudioEvents.PlayUIAudioEvent(UIAudioEvent.Toggle);
			if (valueIndex < m_values.Count && valueIndex >= 0)
			{
				m_selectedValueIndex = valueIndex;
				m_valueText.text = m_localizeValues ? TextUtils.Translate(m_values[valueIndex], LocalizationType.Menu) : m_values[valueIndex];
				if (OnValueChanged != null)
					OnValueChanged(valueIndex);
			}
			else
			{
				// An out-of-range index is logged, and the text, the stored index and listeners
				// are left untouched.
				Debug.LogError("OptionSpinner SetValue out of range index " + valueIndex);
			}
		}
	}
}
