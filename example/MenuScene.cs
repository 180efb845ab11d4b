// The host's part for menus: the menu prefabs (kept inactive, as prefabs are), the MenuManager
// that the scene gives them to, the player, and the buttons the player presses.
using System;
using System.Collections.Generic;
using Sellaren;
using Sellaren.Dragon;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

internal static partial class Program
{
    /// <summary>
    /// Hashed once and shared by every read of the shop animator's tab index.
    /// </summary>
    private static readonly int s_tabIndex = Animator.StringToHash("TabIndex");

    /// <summary>
    /// Runs in French, then switches back to "en" at the end. A single MenuManager holds the HUD,
    /// the options list, Gobber's shop and Astrid's shop, and the three jobs below use it in turn.
    /// The Gobber character made here is what the shops' closing dialogues need; it is disabled
    /// again at the end.
    /// </summary>
    private static void Menus()
    {
        TextUtils.CurrentLanguage = "fr";
        Console.WriteLine("== Menus (in French: the sheets' \"en\" column holds Chinese)");
        GameObject player = Inactive("Lance");
        player.AddComponent<ExplorationPlayer>();
        player.SetActive(true);
        DialogueParticipant gobber = Character("Gobber", new Vector3(-3f, 0f, 0f));

        FrontendMenu hud = Inactive("HUD").AddComponent<HUDManager>();
        FrontendMenu options = OptionsMenuPrefab("Options Menu");
        // Gobber's tabs are an options list, a crafting container and a debug menu. Only names
        // that end in "Tab(Clone)" count for ShownTabs.
        GobbersShop shop = GobbersShopPrefab(new[] { OptionsMenuPrefab("Forge Tab"), CraftingTabPrefab(), MenuPrefab("Debug Tab") });
        GameObject managerObject = Inactive("Menu Manager");
        Fill(managerObject.AddComponent<MenuManager>(), "m_menuDefinitions", new List<FrontendMenuDef>
        {
            new FrontendMenuDef { prefab = hud },
            new FrontendMenuDef { prefab = options },
            new FrontendMenuDef { prefab = shop },
            new FrontendMenuDef { prefab = AstridsShopPrefab() },
        });
        managerObject.SetActive(true);
        // The manager is read back through Singleton<MenuManager>.Instance once its object has
        // been activated.
        MenuManager menus = Singleton<MenuManager>.Instance;
        Frames(1);

        SpinnerJob(menus);
        GobbersShopJob(menus);
        AstridsShopJob(menus);

        Console.WriteLine("== Gobber's shop with a single tab (the other tab is a debug menu)");
        // Replaces the manager with one whose shop has a single regular tab. That tab is named
        // "Forge", so ShownTabs does not list it, and the check below finds "Forge(Clone)"
        // directly instead.
        Object.Destroy(managerObject);
        managerObject = Inactive("Menu Manager (forge only)");
        Fill(managerObject.AddComponent<MenuManager>(), "m_menuDefinitions", new List<FrontendMenuDef>
        {
            new FrontendMenuDef { prefab = hud },
            new FrontendMenuDef { prefab = GobbersShopPrefab(new[] { MenuPrefab("Forge"), MenuPrefab("Debug Tab") }) },
        });
        managerObject.SetActive(true);
        Singleton<MenuManager>.Instance.OpenMenu(typeof(GobbersShop));
        GobbersShop single = (GobbersShop)Singleton<MenuManager>.Instance.GetMenu(typeof(GobbersShop));
        Tap(InputActionTagIndex.Next);
        Console.WriteLine("next with one tab: tab index " + single.GetComponent<Animator>().GetInteger(s_tabIndex) + ", forge shown " + single.transform.Find("Tabs").Find("Forge(Clone)").gameObject.activeSelf);
        Tap(InputActionTagIndex.Cancel);
        Seconds(0.2f);
        // Sends "Displayed" to the closing panel, as its show clip would, before the dialogue is
        // stopped.
        Array.Find(Object.FindObjectsOfType<DialogueUI>(), p => p.currentState.ToString() == "AnimateIn").gameObject.SendMessage("HandleAnimationEvent", "Displayed");
        Singleton<DialogueExecutor>.Instance.Stop();
        gobber.gameObject.SetActive(false);
        TextUtils.CurrentLanguage = "en";
    }

    /// <summary>
    /// Checks the spinner in the options menu: setting it up, entering it with Confirm, wrapping
    /// with left and right, the input bar for keyboard and for gamepad, leaving with Cancel, a
    /// pause while it is active, and an out-of-range SetValue.
    /// </summary>
    private static void SpinnerJob(MenuManager menus)
    {
        Console.WriteLine("== Option spinner");
        menus.OpenMenu(typeof(FrontendMenuOptionsList));
        FrontendMenu options = menus.GetMenu(typeof(FrontendMenuOptionsList));
        OptionSpinner spinner = options.GetComponentInChildren<OptionSpinner>();
        TextMeshProUGUI value = spinner.transform.Find("Value").GetComponent<TextMeshProUGUI>();
        spinner.OnValueChanged += index => Console.WriteLine("  value changed to " + index);
        spinner.OnActiveStatusChanged += active => Console.WriteLine("  active " + active);
        Fabric.EventManager.Instance.Posted.Clear();
        // Clears the posted sounds just before, so the print shows whether InitValues posted any.
        // The labels below expect two rights to wrap past the last value and one left to wrap
        // back, which, with three values, fits a start at index 1.
        spinner.InitValues(new List<string> { "TID_UI_QUALITY_LOW", "TID_UI_QUALITY_MEDIUM", "TID_UI_QUALITY_HIGH" }, true, 1);
        Console.WriteLine("InitValues: '" + value.text + "', sounds " + Fabric.EventManager.Instance.Posted.Count);

        Tap(InputActionTagIndex.Confirm);
        Console.WriteLine("confirm: navigation " + spinner.Selectable.navigation.mode + ", selected anim " + spinner.GetComponent<Animator>().GetBool(Animator.StringToHash("Selected"))
            + ", input bar " + InputBarText());
        Tap(InputActionTagIndex.DPadRight);
        Tap(InputActionTagIndex.DPadRight);
        Console.WriteLine("right twice (wraps): '" + value.text + "'");
        Tap(InputActionTagIndex.DPadLeft);
        Console.WriteLine("left (wraps): '" + value.text + "'");
        // Switches the active device to a joystick for one frame to read the input bar, then back
        // to the keyboard before Cancel.
        Rewired.Device.Use(Rewired.ControllerType.Joystick);
        Frames(1);
        Console.WriteLine("on a gamepad the input bar shows the menu's actions: " + InputBarText());
        Rewired.Device.Use(Rewired.ControllerType.Keyboard);
        Frames(1);
        Tap(InputActionTagIndex.Cancel);
        Console.WriteLine("cancel: navigation " + spinner.Selectable.navigation.mode + ", input bar " + InputBarText());
        // Enters the spinner again, then pauses and resumes, to check whether it is still active
        // afterwards.
        Tap(InputActionTagIndex.Confirm);
        Tap(InputActionTagIndex.Pause);
        Tap(InputActionTagIndex.Pause);
        Console.WriteLine("the game resumed: spinner active " + spinner.IsActive());
        // Passes 7, which is outside the three values, and prints the text that stays.
        spinner.SetValue(7);
        Console.WriteLine("SetValue(7) keeps '" + value.text + "'");
        Console.WriteLine("sounds: " + string.Join(", ", Fabric.EventManager.Instance.Posted));
        menus.CloseMenu(options);
    }

    /// <summary>
    /// Checks tab switching with Next and Previous, confirm on a tab, the closing sounds and the
    /// dialogue, and reopening on the last tab. The forge tab is looked up under the "Tabs" locator
    /// by the name that its copy is given.
    /// </summary>
    private static void GobbersShopJob(MenuManager menus)
    {
        Console.WriteLine("== Gobber's shop");
        GobbersShop shop = (GobbersShop)menus.GetMenu(typeof(GobbersShop));
        Transform tabs = shop.transform.Find("Tabs");
        Fabric.EventManager.Instance.Posted.Clear();
        menus.OpenMenu(typeof(GobbersShop));
        Console.WriteLine("opened: HUD shown " + menus.GetMenu(typeof(HUDManager)).gameObject.activeSelf + ", shown tabs " + ShownTabs()
            + ", sounds " + string.Join(", ", Fabric.EventManager.Instance.Posted));
        Tap(InputActionTagIndex.Next);
        Console.WriteLine("next: shown " + ShownTabs() + ", TabIndex " + shop.GetComponent<Animator>().GetInteger(s_tabIndex));
        Tap(InputActionTagIndex.Confirm);
        Console.WriteLine("confirm on the crafting tab: the forge tab's spinner active " + tabs.Find("Forge Tab(Clone)").GetComponentInChildren<OptionSpinner>().IsActive());
        Tap(InputActionTagIndex.Previous);
        Console.WriteLine("previous (also moves on): shown " + ShownTabs() + ", the crafting container's own sub-menu");
        Tap(InputActionTagIndex.Next);
        Console.WriteLine("next (wraps, the debug tab was never made): shown " + ShownTabs());

        Fabric.EventManager.Instance.Posted.Clear();
        Tap(InputActionTagIndex.Cancel);
        Console.WriteLine("Close: shop shown " + shop.gameObject.activeSelf + ", HUD shown " + menus.GetMenu(typeof(HUDManager)).gameObject.activeSelf
            + ", sounds " + string.Join(", ", Fabric.EventManager.Instance.Posted));
        Seconds(0.1f);
        // Gets the panel animating in by state. If none is found, the print says so, but the next
        // line then throws on null.
        DialogueUI gobberPanel = Array.Find(Object.FindObjectsOfType<DialogueUI>(), p => p.currentState.ToString() == "AnimateIn");
        Console.WriteLine("0.1 s later: " + (gobberPanel != null ? gobberPanel.name + " animates in" : "no dialogue"));
        gobberPanel.gameObject.SendMessage("HandleAnimationEvent", "Displayed");
        WaitFor(gobberPanel, "IdleNoSkip");
        Console.WriteLine("  says '" + PanelText(gobberPanel) + "'");
        Singleton<DialogueExecutor>.Instance.Stop();

        // Moves to another tab, closes and reopens the shop, so the print shows which tab it
        // reopens on.
        menus.OpenMenu(typeof(GobbersShop));
        Tap(InputActionTagIndex.Next);
        menus.CloseMenu(shop);
        menus.OpenMenu(typeof(GobbersShop));
        Console.WriteLine("reopened on the last tab: " + ShownTabs());
        Tap(InputActionTagIndex.Pause);
        Tap(InputActionTagIndex.Pause);
        Console.WriteLine("the game resumed: shop shown " + shop.gameObject.activeSelf);
        Seconds(0.2f);
        Singleton<DialogueExecutor>.Instance.Stop();
    }

    /// <summary>
    /// A bare FrontendMenu on an inactive object, used for tabs that need no content.
    /// </summary>
    private static FrontendMenu MenuPrefab(string name)
    {
        return Inactive(name).AddComponent<FrontendMenu>();
    }

    /// <summary>
    /// A container tab with one sub-menu of its own, "Missing Parts Tab". Previous in
    /// GobbersShopJob shows this sub-menu.
    /// </summary>
    private static FrontendMenu CraftingTabPrefab()
    {
        GameObject root = Inactive("Crafting Tab");
        return Fill(root.AddComponent<FrontendMenu>(), "m_isContainer", true, "subMenuDefinitions",
            new List<FrontendMenuDef> { new FrontendMenuDef { prefab = MenuPrefab("Missing Parts Tab") } });
    }

    /// <summary>
    /// Builds one spinner named "Quality", with left, right and confirm actions. Confirm is left
    /// off the input bar, and Cancel is the list's global action. The Options menu and the Forge
    /// tab both use this layout.
    /// </summary>
    private static FrontendMenu OptionsMenuPrefab(string name)
    {
        GameObject root = Inactive(name);
        GameObject option = Child<Transform>(root, "Quality").gameObject;
        option.AddComponent<Selectable>();
        OptionSpinner spinner = Fill(option.AddComponent<OptionSpinner>(), "m_valueText", Child<TextMeshProUGUI>(option, "Value"),
            "m_animator", option.AddComponent<Animator>(), "m_actionDefinitions", new List<MenuActionDef>
            {
                new MenuActionDef { inputActionTagIndex = InputActionTagIndex.DPadLeft },
                new MenuActionDef { inputActionTagIndex = InputActionTagIndex.DPadRight },
                new MenuActionDef { inputActionTagIndex = InputActionTagIndex.Confirm, showOnInputBar = false },
            });
        return Fill(root.AddComponent<FrontendMenuOptionsList>(), "m_options", new List<FrontendMenuOption> { spinner },
            "globalActionDefinitions", new List<MenuActionDef> { new MenuActionDef { inputActionTagIndex = InputActionTagIndex.Cancel } });
    }

    /// <summary>
    /// All tabs share the "Tabs" locator. debugMenu is set only for the tab named exactly "Debug
    /// Tab". Cancel maps to GobbersShopMenuAction.Close through a cast to MenuActionType.
    /// </summary>
    private static GobbersShop GobbersShopPrefab(FrontendMenu[] tabs)
    {
        GameObject root = Inactive("Gobbers Shop");
        Transform locator = Child<Transform>(root, "Tabs");
        List<FrontendMenuDef> tabDefinitions = new List<FrontendMenuDef>();
        foreach (FrontendMenu tab in tabs)
            tabDefinitions.Add(new FrontendMenuDef { prefab = tab, locator = locator, debugMenu = tab.name == "Debug Tab" });
        TriggerDialogueEvent dialogue = Fill(Child<TriggerDialogueEvent>(root, "Dialogue"), "m_dialogueID", "Gobber_Shop_Close");
        return Fill(root.AddComponent<GobbersShop>(), "m_anim", root.AddComponent<Animator>(), "m_dialogueEvent", dialogue,
            "m_mixShop", Fill(Child<MixerEventTrigger>(root, "Mix"), "m_snapshotName", "MIX_Shop"),
            "m_sndOpen", Fill(Child<PostFabricEvent>(root, "Open Sound"), "m_eventName", "SFX_Shop_Open"),
            "m_sndClose", Fill(Child<PostFabricEvent>(root, "Close Sound"), "m_eventName", "SFX_Shop_Close"),
            "subMenuDefinitions", tabDefinitions,
            "globalActionDefinitions", new List<MenuActionDef> { new MenuActionDef { inputActionTagIndex = InputActionTagIndex.Cancel, menuAction = (MenuActionType)GobbersShop.GobbersShopMenuAction.Close } });
    }

    /// <summary>
    /// FindObjectsOfType returns only active objects. Instantiated copies get the "(Clone)" suffix,
    /// so this lists the tab copies now shown whose names end in "Tab(Clone)".
    /// </summary>
    private static string ShownTabs()
    {
        List<string> shown = new List<string>();
        foreach (FrontendMenu tab in Object.FindObjectsOfType<FrontendMenu>())
        {
            if (tab.name.EndsWith("Tab(Clone)"))
                shown.Add(tab.name);
        }
        return string.Join(", ", shown);
    }

    private static string InputBarText()
    {
        // Lists the action of each button on the input bar, in the bar's order, inside brackets.
        List<string> buttons = Singleton<InputBar>.Instance.Buttons.ConvertAll(b => b.inputActionTagIndex.ToString());
        return "[" + string.Join(", ", buttons) + "]";
    }
}
