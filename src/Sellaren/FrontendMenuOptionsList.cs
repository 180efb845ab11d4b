using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Sellaren
{
    /// <summary>
    /// A menu of options. Up and down move the selection; confirm activates a two-step option,
    /// which then takes the input until it deactivates.
    /// </summary>
    public class FrontendMenuOptionsList : FrontendMenu
    {
        [SerializeField]
        protected List<FrontendMenuOption> m_options = new List<FrontendMenuOption>();

        private int m_selectedIndex = 0;

        public override void DoUpdate()
        {
            base.DoUpdate();
            if (m_options.Count == 0)
                return;

            FrontendMenuOption option = m_options[m_selectedIndex];
            ITwoStepMenuOption twoStep = option as ITwoStepMenuOption;
            if (twoStep != null && twoStep.IsActive())
            {
                twoStep.MoveSelection();
                return;
            }
            if (twoStep != null && GlobalAccessor.InputManager.confirmWasPressed)
            {
                twoStep.Activate();
                return;
            }

            // A selectable without navigation keeps the selection.
            if (option.Selectable == null || option.Selectable.navigation.mode == Navigation.Mode.None)
                return;
            if (GlobalAccessor.InputManager.CheckForDPadPressedDirection(SellarenInputManager.DPadDirection.Up))
                m_selectedIndex = Mathf.Clamp(m_selectedIndex - 1, 0, m_options.Count - 1);
            if (GlobalAccessor.InputManager.CheckForDPadPressedDirection(SellarenInputManager.DPadDirection.Down))
                m_selectedIndex = Mathf.Clamp(m_selectedIndex + 1, 0, m_options.Count - 1);
        }
    }
}
