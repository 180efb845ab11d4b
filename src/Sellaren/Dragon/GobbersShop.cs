/*
 * Hosts a set of tab menus. When instantiated, it creates each sub-menu prefab from
 * subMenuDefinitions, recursing into container menus, and keeps the results in m_menuInstances. On
 * each update, DoUpdate switches tabs on next or previous and keeps only the current tab active.
 * It moves focus to that tab, sets the Animator's tab index, forwards DoUpdate to the tab and
 * polls global actions. Opening and closing hide or show the HUD, track game resume, play sounds
 * and push or pop a mixer snapshot; closing also passes a dialogue trigger to the EventManager.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

namespace Sellaren.Dragon
{
    public class GobbersShop : FrontendMenu, IMenuActionDefiner
    {
        public enum GobbersShopMenuAction
        {
            Close = 0,
        }

        [SerializeField]
        private Animator m_anim = null;

        [SerializeField]
        private List<FrontendMenu> m_menuInstances = new List<FrontendMenu>();
        /// <summary>
        /// Index of the visible tab in m_menuInstances; it is not reset on open, so reopening shows
        /// the last tab.
        /// </summary>
        private int m_menuIndex = 0;
        /// <summary>
        /// Hashed once so the Animator's TabIndex parameter is set by id rather than by name.
        /// </summary>
        private int m_hashTabIndex = Animator.StringToHash("TabIndex");

        private SellarenInputManager m_inputManager;

        [SerializeField]
        private TriggerDialogueEvent m_dialogueEvent = null;

        [SerializeField]
        private MixerEventTrigger m_mixShop = null;

        [SerializeField]
        private PostFabricEvent m_sndOpen = null;
        [SerializeField]
        private PostFabricEvent m_sndClose = null;

        System.Type IMenuActionDefiner.GetActionIndexType()
        {
            return typeof(GobbersShopMenuAction);
        }

        protected override void Awake()
        {
            base.Awake();
            m_inputManager = GlobalAccessor.InputManager;
        }
        
        public override void OnMenuInstantiated()
        {
            base.OnMenuInstantiated();
            InstantiateMenus();
        }

        /// <summary>
        /// Instantiates every sub-menu depth first, then activates the tab at m_menuIndex. Tabs
        /// keep the order of the definitions, after any entries already in the serialized list.
        /// </summary>
        private void InstantiateMenus()
        {
            if (subMenuDefinitions == null)
            {
                Debug.LogError("MenuManager definitions null. Is MenuManager.Instance being called before being initialised?");
                return;
            }

            for (int i = 0; i < subMenuDefinitions.Count; ++i)
            {
                InstantiateMenu(subMenuDefinitions[i]);
            }

            m_menuInstances[m_menuIndex].gameObject.SetActive(true);
        }

        private void InstantiateMenu(FrontendMenuDef menuDef)
        {
            // A debug definition is skipped together with any sub-menus it would have contained.
            if (menuDef.debugMenu)
                return;

            // Created under the definition's locator without keeping world position, and told it
            // was instantiated before it is listed.
            FrontendMenu menuInstance = Instantiate(menuDef.prefab, menuDef.locator, false);
            menuInstance.OnMenuInstantiated();
            m_menuInstances.Add(menuInstance);
            if (menuInstance.IsContainer)
            {
                List<FrontendMenuDef> subMenu = menuInstance.GetSubMenuDefs();
                for (int i = 0; i < subMenu.Count; ++i)
                {
                    InstantiateMenu(subMenu[i]);
                }
            }
        }

        public override void DoUpdate()
        {
            base.DoUpdate();

            // Next and previous both advance one tab and wrap, so with three tabs, index 2 becomes
            // 0. The old tab loses focus before the switch, and the new one gains it once it is
            // the only active tab.
            if (m_inputManager.nextWasPressed || m_inputManager.previousWasPressed)
            {
                m_menuInstances[m_menuIndex].OnLostFocus();

                m_menuIndex++;
                if (m_menuInstances.Count <= m_menuIndex)
                {
                    m_menuIndex = 0;
                }
                for (int i = 0; i < m_menuInstances.Count; ++i)
                {
                    if (i == m_menuIndex)
                    {
                        m_menuInstances[i].gameObject.SetActive(true);
                    }
                    else
                    {
                        m_menuInstances[i].gameObject.SetActive(false);
                    }
                }

                m_menuInstances[m_menuIndex].OnGotFocus();

                m_anim.SetInteger(m_hashTabIndex, m_menuIndex);
            }
            // The current tab receives its update from here every frame.
            m_menuInstances[m_menuIndex].DoUpdate();

            for (int i = 0; i < globalActionDefinitions.Count; ++i)
            {
                if (globalActionDefinitions[i].active && DragonGlobalAccessor.DragonInputManager.WasActionPressed((int)globalActionDefinitions[i].inputActionTagIndex))
                    ExecuteMenuAction(globalActionDefinitions[i].menuAction);
            }
        }

        protected override void ExecuteMenuAction(MenuActionType actionType)
        {
            GobbersShopMenuAction action = (GobbersShopMenuAction)actionType;
            switch (action)
            {
                case GobbersShopMenuAction.Close:
                    CloseMenu();
                    break;
            }
        }

        /// <summary>
        /// OnGameResumed is added here and removed in OnClosingMenu; the current tab gets focus
        /// before the base open runs.
        /// </summary>
        protected override void OnMenuOpen(bool justOpened)
        {
            var menu = Singleton<MenuManager>.Instance.GetMenu(typeof(HUDManager)) as HUDManager;
            menu.HideMenu();

            GlobalAccessor.Game.OnGameResumed += OnGameResumed;
            m_anim.SetInteger(m_hashTabIndex, m_menuIndex);

            m_menuInstances[m_menuIndex].OnGotFocus();

            base.OnMenuOpen(justOpened);

            //Play shop menu open sound here.
            if (m_sndOpen != null)
            {
                m_sndOpen.PlayEvent();
            }

            //Push 'Gobbers' shop snapshot
            if (m_mixShop != null)
            {
                m_mixShop.PushSnapshot();
            }
        }

        protected override void OnClosingMenu()
        {
            var menu = Singleton<MenuManager>.Instance.GetMenu(typeof(HUDManager)) as HUDManager;
            menu.ShowMenu();
            GlobalAccessor.Game.OnGameResumed -= OnGameResumed;

            base.OnClosingMenu();

            //PLay shop menu close sound here.
            if (m_sndClose != null)
            {
                m_sndClose.PlayEvent();
            }

            //Pop 'Gobbers' shop snapshot
            if (m_mixShop != null)
            {
                m_mixShop.PopSnapshot();
            }

            GameObject player = DragonGlobalAccessor.DragonGame.GetCurrentExplorationPlayer().gameObject;
            Singleton<EventManager>.Instance.CallTriggers(0.1f, new List<TriggerEvent>()
            {
                m_dialogueEvent
            });
        }

        /// <summary>
        /// Resuming the game closes the shop.
        /// </summary>
        public void OnGameResumed(bool changePauseMenu)
        {
            CloseMenu();
        }

        protected override void OnDestroy()
        {
            if (GlobalAccessor.Game)
            {
                GlobalAccessor.Game.OnGameResumed -= OnGameResumed;
            }
            base.OnDestroy();
        }
    }
}
