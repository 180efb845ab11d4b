using System.Collections.Generic;

namespace Sellaren
{
    /// <summary>
    /// The bar of button prompts for the actions that can be pressed now.
    /// </summary>
    public class InputBar : BaseObject
    {
        private readonly List<MenuActionDef> m_buttons = new List<MenuActionDef>();

        /// <summary>
        /// The actions the bar shows, in order.
        /// </summary>
        public List<MenuActionDef> Buttons => m_buttons;

        public void ClearButtons()
        {
            m_buttons.Clear();
        }

        public void AddButton(MenuActionDef action)
        {
            m_buttons.Add(action);
        }
    }
}
