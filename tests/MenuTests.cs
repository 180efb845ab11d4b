/*
 * Drives the menu system end to end. Each test builds prefabs from bare GameObjects, hands them to
 * a MenuManager through Menus, opens a menu, and then taps actions through Stage so that input is
 * read on real frames. Assertions read the spinner's events and text, the InputBar's buttons, the
 * active tabs and the Fabric event log in Posted. The tests share the one booted game and static
 * state such as TextUtils.CurrentLanguage, so they sit in the Game collection, which xUnit runs
 * one test at a time. Each test clears Posted before the steps it checks.
 */
using System.Collections.Generic;
using Rewired;
using Sellaren;
using Sellaren.Dragon;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

namespace Tests
{
    [Collection("Game")]
    public class MenuTests
    {
        /// <summary>
        /// Log of events posted to Fabric's EventManager. Tests clear it before the steps they
        /// check, so only their own posts are compared, in order.
        /// </summary>
        private static List<string> Posted => Fabric.EventManager.Instance.Posted;

        /// <summary>
        /// A MenuManager given the menu prefabs, with the player in the scene.
        /// </summary>
        private static MenuManager Menus(Stage stage, params FrontendMenu[] prefabs)
        {
            // The player is activated first, so it is in the scene before the Menus root is
            // switched on and MenuManager's start-up runs.
            stage.Inactive("Player").AddComponent<ExplorationPlayer>().gameObject.SetActive(true);
            GameObject root = stage.Inactive("Menus");
            // The HUD is the first definition, ahead of any prefab passed in, and every menu uses
            // the same root as its locator.
            List<FrontendMenuDef> definitions = new List<FrontendMenuDef> { new FrontendMenuDef { prefab = stage.Inactive("HUD").AddComponent<HUDManager>(), locator = root.transform } };
            foreach (FrontendMenu prefab in prefabs)
                definitions.Add(new FrontendMenuDef { prefab = prefab, locator = root.transform });
            // Filled while root is still inactive. Unity holds back Awake on an inactive object
            // until it is activated, so MenuManager already has m_menuDefinitions when it first
            // runs.
            Stage.Fill(root.AddComponent<MenuManager>(), "m_menuDefinitions", definitions);
            root.SetActive(true);
            // Read back through the Singleton rather than from the added component, so the test
            // uses whichever instance the manager registered.
            return Singleton<MenuManager>.Instance;
        }

        /// <summary>
        /// A plain FrontendMenu with no fields filled. ShownTabs lists only objects whose names
        /// start with "Tab", so a tab that must be seen needs that prefix.
        /// </summary>
        private static FrontendMenu Tab(Stage stage, string name)
        {
            return stage.Inactive(name).AddComponent<FrontendMenu>();
        }

        private static FrontendMenuOptionsList OptionsPrefab(Stage stage, string name)
        {
            GameObject root = stage.Inactive(name);
            GameObject option = Stage.Child<Selectable>(root, "Option").gameObject;
            // The spinner has two actions: DPadRight, shown on the input bar, and Confirm, kept
            // off the bar by showOnInputBar false. That is why the active spinner's bar is just
            // [DPadRight].
            OptionSpinner spinner = Stage.Fill(option.AddComponent<OptionSpinner>(), "m_valueText", Stage.Child<TextMeshProUGUI>(option, "Value"),
                "m_animator", option.AddComponent<Animator>(), "m_actionDefinitions", new List<MenuActionDef>
                {
                    new MenuActionDef { inputActionTagIndex = InputActionTagIndex.DPadRight },
                    new MenuActionDef { inputActionTagIndex = InputActionTagIndex.Confirm, showOnInputBar = false },
                });
            // Cancel is the list's global action, and it is what the bar shows once no spinner is
            // active.
            return Stage.Fill(root.AddComponent<FrontendMenuOptionsList>(), "m_options", new List<FrontendMenuOption> { spinner },
                "globalActionDefinitions", new List<MenuActionDef> { new MenuActionDef { inputActionTagIndex = InputActionTagIndex.Cancel } });
        }

        private static GobbersShop ShopPrefab(Stage stage, params FrontendMenu[] tabs)
        {
            GameObject root = stage.Inactive("Shop");
            Transform locator = Stage.Child<Transform>(root, "Tabs");
            List<FrontendMenuDef> definitions = new List<FrontendMenuDef>();
            foreach (FrontendMenu tab in tabs)
                definitions.Add(new FrontendMenuDef { prefab = tab, locator = locator, debugMenu = tab.name == "Debug" });
            // Each sound, mix and dialogue child gets the name the tests look for: Open and Close
            // as PlaySound posts, Mix as AddPreset/RemovePreset, and Gobber_Shop_Close as the
            // dialogue run after closing.
            return Stage.Fill(root.AddComponent<GobbersShop>(), "m_anim", root.AddComponent<Animator>(),
                "m_dialogueEvent", Stage.Fill(Stage.Child<TriggerDialogueEvent>(root, "Dialogue"), "m_dialogueID", "Gobber_Shop_Close"),
                "m_mixShop", Stage.Fill(Stage.Child<MixerEventTrigger>(root, "Mix"), "m_snapshotName", "Mix"),
                "m_sndOpen", Stage.Fill(Stage.Child<PostFabricEvent>(root, "Open"), "m_eventName", "Open"),
                "m_sndClose", Stage.Fill(Stage.Child<PostFabricEvent>(root, "Close"), "m_eventName", "Close"),
                "subMenuDefinitions", definitions,
                "globalActionDefinitions", new List<MenuActionDef> { new MenuActionDef { inputActionTagIndex = InputActionTagIndex.Cancel } });
        }

        /// <summary>
        /// FindObjectsOfType skips inactive objects, so this lists only the tabs currently shown,
        /// such as "Tab Forge(Clone)" for an instantiated copy.
        /// </summary>
        private static string ShownTabs()
        {
            List<string> shown = new List<string>();
            foreach (FrontendMenu menu in Object.FindObjectsOfType<FrontendMenu>())
            {
                if (menu.name.StartsWith("Tab"))
                    shown.Add(menu.name);
            }
            return string.Join(", ", shown);
        }

        private static List<string> InputBar()
        {
            // Action names of the buttons currently on the InputBar singleton, in their order.
            return Singleton<InputBar>.Instance.Buttons.ConvertAll(b => b.inputActionTagIndex.ToString());
        }

        [Fact]
        public void ASpinnerActivatesStepsAndDeactivatesInItsList()
        {
            using Stage stage = new Stage();
            MenuManager menus = Menus(stage, OptionsPrefab(stage, "Options"));
            menus.OpenMenu(typeof(FrontendMenuOptionsList));
            OptionSpinner spinner = menus.GetMenu(typeof(FrontendMenuOptionsList)).GetComponentInChildren<OptionSpinner>();
            TextMeshProUGUI value = spinner.transform.Find("Value").GetComponent<TextMeshProUGUI>();
            List<string> changes = new List<string>();
            // Both handlers write to one list, so the test checks the order of value events and
            // active events together.
            spinner.OnValueChanged += index => changes.Add("value " + index);
            spinner.OnActiveStatusChanged += active => changes.Add("active " + active);
            Posted.Clear();

            try
            {
                // The values are set in French and the language is restored in finally, so a
                // throwing InitValues cannot leave later tests in French.
                TextUtils.CurrentLanguage = "fr";
                // The true flag raises OnValueChanged for the start index, so the list gets "value
                // 2" and the text shows the third entry.
                spinner.InitValues(new List<string> { "TID_UI_ON", "TID_UI_OFF", "TID_UI_NO" }, true, 2);
            }
            finally
            {
                TextUtils.CurrentLanguage = "en";
            }
            Assert.Equal("Non", value.text);
            // Setting the values posts no sound.
            Assert.Empty(Posted);

            // Confirm activates the spinner: navigation is turned off, the animator's Selected
            // flag is set, and the bar shows the spinner's own action.
            stage.Tap(InputActionTagIndex.Confirm);
            Assert.True(spinner.IsActive());
            Assert.Equal(Navigation.Mode.None, spinner.Selectable.navigation.mode);
            Assert.True(spinner.GetComponent<Animator>().GetBool(Animator.StringToHash("Selected")));
            Assert.Equal(new List<string> { "DPadRight" }, InputBar());

            // Values wrap: DPadRight from index 2 goes to 0, then two DPadLeft taps go 0 to 2 to
            // 1. These give the three events after "active True", and each step posts UI_Toggle.
            stage.Tap(InputActionTagIndex.DPadRight);
            Assert.Equal("开启", value.text);
            stage.Tap(InputActionTagIndex.DPadLeft);
            stage.Tap(InputActionTagIndex.DPadLeft);
            Assert.Equal("关闭", value.text);
            Assert.Equal(new List<string> { "value 2", "active True", "value 0", "value 2", "value 1" }, changes);

            // Cancel deactivates the spinner, restores automatic navigation and the list's Cancel
            // bar, and posts UI_Back. Activation itself posted nothing.
            stage.Tap(InputActionTagIndex.Cancel);
            Assert.False(spinner.IsActive());
            Assert.Equal(Navigation.Mode.Automatic, spinner.Selectable.navigation.mode);
            Assert.Equal(new List<string> { "Cancel" }, InputBar());
            Assert.Equal(new List<string> { "PlaySound UI_Toggle", "PlaySound UI_Toggle", "PlaySound UI_Toggle", "PlaySound UI_Back" }, Posted);
        }

        [Fact]
        public void ASpinnerFollowsTheControllerAndCloses()
        {
            using Stage stage = new Stage();
            MenuManager menus = Menus(stage, OptionsPrefab(stage, "Options"));
            menus.OpenMenu(typeof(FrontendMenuOptionsList));
            OptionSpinner spinner = menus.GetMenu(typeof(FrontendMenuOptionsList)).GetComponentInChildren<OptionSpinner>();
            // With false, no OnValueChanged is raised for the start value.
            spinner.InitValues(new List<string> { "a", "b" }, false);
            stage.Tap(InputActionTagIndex.Confirm);

            // While the spinner is active, its bar follows the controller: Cancel alone with a
            // joystick, DPadRight with the keyboard. Each switch needs a frame before it shows.
            Device.Use(ControllerType.Joystick);
            Stage.Frames(1);
            Assert.Equal(new List<string> { "Cancel" }, InputBar());
            Device.Use(ControllerType.Keyboard);
            Stage.Frames(1);
            Assert.Equal(new List<string> { "DPadRight" }, InputBar());

            // Two Pause taps leave the spinner inactive.
            stage.Tap(InputActionTagIndex.Pause);
            stage.Tap(InputActionTagIndex.Pause);
            Assert.False(spinner.IsActive());
            // An inactive spinner leaves the menu's bar alone.
            Device.Use(ControllerType.Joystick);
            Stage.Frames(1);
            Device.Use(ControllerType.Keyboard);
            Stage.Frames(1);
            Assert.Equal(new List<string> { "Cancel" }, InputBar());

            int changes = 0;
            spinner.OnValueChanged += index => changes++;
            // Index 2 on a two-value list leaves the text at "a" and raises no OnValueChanged.
            spinner.SetValue(2);
            Assert.Equal("a", spinner.transform.Find("Value").GetComponent<TextMeshProUGUI>().text);
            Assert.Equal(0, changes);
        }

        [Fact]
        public void GobbersShopOpensMovesBetweenTabsAndClosesIntoItsDialogue()
        {
            using Stage stage = new Stage();
            // DialogueRig supplies the dialogue side that closing the shop starts, and its
            // executor is stopped at the end.
            DialogueRig rig = new DialogueRig(stage);
            FrontendMenu crafting = Tab(stage, "Tab Crafting");
            // Crafting is a container whose only sub-menu is Tab Parts, which gives the tab cycle
            // a nested level.
            Stage.Fill(crafting, "m_isContainer", true, "subMenuDefinitions", new List<FrontendMenuDef> { new FrontendMenuDef { prefab = Tab(stage, "Tab Parts") } });
            MenuManager menus = Menus(stage, ShopPrefab(stage, Tab(stage, "Tab Forge"), crafting, Tab(stage, "Debug")));
            GobbersShop shop = (GobbersShop)menus.GetMenu(typeof(GobbersShop));
            Animator animator = shop.GetComponent<Animator>();
            Posted.Clear();

            // Opening the shop hides the HUD, shows only the first tab, and posts the Open sound
            // and then the Mix preset.
            menus.OpenMenu(typeof(GobbersShop));
            Assert.False(menus.GetMenu(typeof(HUDManager)).gameObject.activeSelf);
            Assert.Equal("Tab Forge(Clone)", ShownTabs());
            Assert.Equal(new List<string> { "PlaySound Open", "AddPreset Mix" }, Posted);

            // Next moves to Crafting and sets the animator's TabIndex to 1. Previous from there
            // shows Parts, and Next from Parts comes back to Forge.
            stage.Tap(InputActionTagIndex.Next);
            Assert.Equal("Tab Crafting(Clone)", ShownTabs());
            Assert.Equal(1, animator.GetInteger(Animator.StringToHash("TabIndex")));
            stage.Tap(InputActionTagIndex.Previous);
            Assert.Equal("Tab Parts(Clone)", ShownTabs());
            stage.Tap(InputActionTagIndex.Next);
            Assert.Equal("Tab Forge(Clone)", ShownTabs());

            Posted.Clear();
            // Cancel closes the shop, brings back the HUD, and posts Close followed by the removal
            // of Mix.
            stage.Tap(InputActionTagIndex.Cancel);
            Assert.False(shop.gameObject.activeSelf);
            Assert.True(menus.GetMenu(typeof(HUDManager)).gameObject.activeSelf);
            Assert.Equal(new List<string> { "PlaySound Close", "RemovePreset Mix" }, Posted);
            // The Gobber dialogue panel is absent right after closing and reaches AnimateIn only
            // after 0.1 s of frames have run.
            Assert.Null(DialogueRig.PanelOf("Gobber"));
            Stage.Seconds(0.1f);
            Assert.Equal("AnimateIn", DialogueRig.State(DialogueRig.PanelOf("Gobber")));
            rig.executor.Stop();
        }

        [Fact]
        public void OnlyTheShownTabIsUpdatedAndTheShopKeepsItsTab()
        {
            using Stage stage = new Stage();
            DialogueRig rig = new DialogueRig(stage);
            // The first tab is an options list, so the shop holds a spinner inside a tab.
            MenuManager menus = Menus(stage, ShopPrefab(stage, OptionsPrefab(stage, "Tab Options"), Tab(stage, "Tab Other")));
            GobbersShop shop = (GobbersShop)menus.GetMenu(typeof(GobbersShop));
            OptionSpinner spinner = shop.GetComponentInChildren<OptionSpinner>();
            menus.OpenMenu(typeof(GobbersShop));
            spinner.InitValues(new List<string> { "a" }, false);

            // After Next the options tab is no longer shown, so Confirm does not reach its
            // spinner.
            stage.Tap(InputActionTagIndex.Next);
            stage.Tap(InputActionTagIndex.Confirm);
            Assert.False(spinner.IsActive());

            // Closing and reopening keeps the tab that was last shown, Tab Other, instead of
            // returning to the first tab.
            menus.CloseMenu(shop);
            menus.OpenMenu(typeof(GobbersShop));
            Assert.Equal("Tab Other(Clone)", ShownTabs());

            // Two Pause taps close the shop. The 0.2 s of frames let the closing dialogue run
            // before the executor is stopped.
            stage.Tap(InputActionTagIndex.Pause);
            stage.Tap(InputActionTagIndex.Pause);
            Assert.False(shop.gameObject.activeSelf);
            Stage.Seconds(0.2f);
            rig.executor.Stop();
        }
    }
}
