using System.Collections.Generic;
using UnityEngine;

namespace Sellaren
{
    /// <summary>
    /// The menu actions of a menu, by value; each menu names its own values through
    /// IMenuActionDefiner.
    /// </summary>
    public enum MenuActionType
    {
    }

    /// <summary>
    /// Names the enum whose values are a menu's MenuActionType values.
    /// </summary>
    public interface IMenuActionDefiner
    {
        System.Type GetActionIndexType();
    }

    /// <summary>
    /// An action that a menu runs when its input action is pressed.
    /// </summary>
    [System.Serializable]
    public class MenuActionDef
    {
        public bool active = true;
        public InputActionTagIndex inputActionTagIndex;
        public MenuActionType menuAction;
        public bool showOnInputBar = true;
    }

    /// <summary>
    /// A menu to create from its prefab under the locator.
    /// </summary>
    [System.Serializable]
    public class FrontendMenuDef
    {
        public bool debugMenu;
        public FrontendMenu prefab;
        public Transform locator;
    }

    /// <summary>
    /// A menu that the MenuManager creates, opens and closes, and updates while it is the open
    /// menu on top.
    /// </summary>
    public class FrontendMenu : BaseObject
    {
        [SerializeField]
        protected List<FrontendMenuDef> subMenuDefinitions = new List<FrontendMenuDef>();

        public List<MenuActionDef> globalActionDefinitions = new List<MenuActionDef>();

        [SerializeField]
        private bool m_isContainer = false;

        /// <summary>
        /// A container's sub-menus are shown inside it.
        /// </summary>
        public bool IsContainer => m_isContainer;

        public List<FrontendMenuDef> GetSubMenuDefs()
        {
            return subMenuDefinitions;
        }

        public void CloseMenu()
        {
            Singleton<MenuManager>.Instance.CloseMenu(this);
        }

        public virtual void OnMenuInstantiated()
        {
        }

        public virtual void DoUpdate()
        {
        }

        protected virtual void ExecuteMenuAction(MenuActionType actionType)
        {
        }

        protected virtual void OnMenuOpen(bool justOpened)
        {
        }

        protected virtual void OnClosingMenu()
        {
        }

        public virtual void OnGotFocus()
        {
        }

        public virtual void OnLostFocus()
        {
        }

        internal void Open(bool justOpened)
        {
            gameObject.SetActive(true);
            OnMenuOpen(justOpened);
        }

        internal void Close()
        {
            OnClosingMenu();
            gameObject.SetActive(false);
        }
    }
}
