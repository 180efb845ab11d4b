/*
 * Creates every non-debug menu definition, inactive, at startup. The open menus form a stack whose
 * last entry is the top, and only that menu gets per-frame updates. Opening pushes a menu and
 * takes focus from the old top; closing removes the menu from anywhere in the stack and gives
 * focus to the new top. After either, the input bar is rebuilt from the top menu's actions.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Sellaren
{
    /// <summary>
    /// Creates the menus it is given, opens and closes them, and updates the open menu on top.
    /// </summary>
    public class MenuManager : BaseObject
    {
        [SerializeField]
        private List<FrontendMenuDef> m_menuDefinitions = new List<FrontendMenuDef>();

        private readonly List<FrontendMenu> m_menus = new List<FrontendMenu>();
        private readonly List<FrontendMenu> m_openMenus = new List<FrontendMenu>();

        private FrontendMenu TopMenu => m_openMenus.Count > 0 ? m_openMenus[m_openMenus.Count - 1] : null;

        protected override void Awake()
        {
            base.Awake();
            for (int i = 0; i < m_menuDefinitions.Count; ++i)
            {
                if (m_menuDefinitions[i].debugMenu)
                    continue;
                // SetActive(false) runs before OnMenuInstantiated, so a menu can show itself
                // there, as HUDManager does.
                FrontendMenu menu = Instantiate(m_menuDefinitions[i].prefab, m_menuDefinitions[i].locator, false);
                menu.gameObject.SetActive(false);
                m_menus.Add(menu);
                menu.OnMenuInstantiated();
            }
        }

        public FrontendMenu GetMenu(System.Type menuType)
        {
            // Returns the first menu whose type is menuType or derives from it; if two menus
            // match, the earlier definition wins.
            return m_menus.Find(menu => menuType.IsInstanceOfType(menu));
        }

        public void OpenMenu(System.Type menuType)
        {
            FrontendMenu menu = GetMenu(menuType);
            if (menu == null)
            {
                Debug.LogError("MenuManager has no menu of type " + menuType.Name);
                return;
            }
            // A menu that is already open, even below the top, is left as it is, so no menu is in
            // the stack twice.
            if (m_openMenus.Contains(menu))
                return;

            if (TopMenu != null)
                TopMenu.OnLostFocus();
            m_openMenus.Add(menu);
            menu.Open(true);
            UpdateInputBar();
        }

        public void CloseMenu(FrontendMenu menu)
        {
            // Remove returns false for a menu that is not open, so closing it twice does nothing.
            if (!m_openMenus.Remove(menu))
                return;
            menu.Close();
            if (TopMenu != null)
                TopMenu.OnGotFocus();
            UpdateInputBar();
        }

        private void Update()
        {
            if (TopMenu != null)
                TopMenu.DoUpdate();
        }

        /// <summary>
        /// Shows the actions of the open menu on top on the input bar.
        /// </summary>
        public void UpdateInputBar()
        {
            InputBar inputBar = Singleton<InputBar>.Instance;
            inputBar.ClearButtons();
            if (TopMenu == null)
                return;
            foreach (MenuActionDef action in TopMenu.globalActionDefinitions)
            {
                if (action.active && action.showOnInputBar)
                    inputBar.AddButton(action);
            }
        }
    }
}
