/*
 * Moves a selection index along a fixed array of item icons on d-pad right and left presses,
 * clamped at both ends. The newly selected icon is then told, so it can raise its selection event.
 * Opening the menu puts the selection back on the first icon.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Sellaren.Dragon
{
    /// <summary>
    /// A row of item icons; left and right move the selection between them, unless the selected
    /// icon's navigation is off.
    /// </summary>
    public class InventoryGroup : BaseObject
    {
        [SerializeField]
        private LibraryItemDetailsBase[] m_items = new LibraryItemDetailsBase[0];

        private int m_selected = 0;

        public LibraryItemDetailsBase[] GetAllItemInfo()
        {
            return m_items;
        }

        public LibraryItemDetailsBase GetFirstItemInfo()
        {
            return m_items[0];
        }

        public void OnMenuOpened()
        {
            m_selected = 0;
        }

        private void Update()
        {
            SellarenInputManager input = GlobalAccessor.InputManager;
            int step = input.CheckForDPadPressedDirection(SellarenInputManager.DPadDirection.Right) ? 1
                : input.CheckForDPadPressedDirection(SellarenInputManager.DPadDirection.Left) ? -1 : 0;
            if (step == 0 || m_items[m_selected].Selectable.navigation.mode == Navigation.Mode.None)
                return;

            // Clamping stops at the ends: on the last of 4 icons, Right gives index 3 again, so
            // nothing is raised.
            int selected = Mathf.Clamp(m_selected + step, 0, m_items.Length - 1);
            if (selected != m_selected)
            {
                m_selected = selected;
                m_items[m_selected].OnSelected();
            }
        }
    }
}
