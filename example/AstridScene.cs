// The host's part for Astrid's shop: the shop prefab with its item icons, texts and buy button,
// the herbs the player has found, and the buttons the player presses and holds.
using System;
using System.Collections.Generic;
using Rewired;
using Sellaren;
using Sellaren.Dragon;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

internal static partial class Program
{
    /// <summary>
    /// Builds Astrid's shop as an inactive hierarchy and returns its AstridsShop component, which
    /// Menus registers with the MenuManager. Each serialized field is passed to Fill as a name and
    /// value pair, so every string must match the component's field name exactly as written. The
    /// child names used here ("Items", "Display Box", "Banner", "Herb 1" and so on) are the same
    /// ones PrintShop and Item() look up, so renaming one means renaming both.
    /// </summary>
    private static AstridsShop AstridsShopPrefab()
    {
        GameObject root = Inactive("Astrids Shop");
        Transform icons = Child<Transform>(root, "Items");
        // The job reaches these three items in this order with DPadRight. The cost arrays line up
        // with the three herb texts. The job gives the player 3 Herb1 and 1 Herb2. A small vial
        // costs 1 of the first herb. A yaknog costs 1 of each of the first two and has a capacity
        // of 1, so a second confirm on it meets the limit. A beetroot needs 4 of the third herb,
        // which the player never has.
        LibraryItemDetailsBase[] items =
        {
            ShopItem(icons, LootSystem.LootItem.SmallVial, "TID_SMALL_VIAL", "TID_Small_Vial_Desc", 3, new[] { 1, 0, 0 }),
            ShopItem(icons, LootSystem.LootItem.Yaknog, "TID_YAKNOG", "TID_Yaknog_Desc", 1, new[] { 1, 1, 0 }),
            ShopItem(icons, LootSystem.LootItem.Beetroot, "TID_BEETROOT", "TID_Beetroot_Desc", 5, new[] { 0, 0, 4 }),
        };
        InventoryGroup group = Fill(icons.gameObject.AddComponent<InventoryGroup>(), "m_items", items);
        GameObject buyButton = Child<Transform>(root, "Buy Button").gameObject;
        TextMeshProUGUI buyPrompt = Child<TextMeshProUGUI>(buyButton, "Prompt");
        // The prompt holds the "<button>" placeholder, and the PlatformButtonFillImage on it is
        // tied to the Confirm action. PrintShop reports the prompt's alpha whenever the buy button
        // is shown.
        buyPrompt.text = "<button>";
        Fill(buyPrompt.gameObject.AddComponent<PlatformButtonFillImage>(), "buttonImageText", buyPrompt, "actionID", InputActionTagIndex.Confirm);
        GameObject display = Child<Transform>(root, "Display Box").gameObject;
        DisplayBox displayBox = Fill(display.AddComponent<DisplayBox>(), "m_nameText", Child<TextMeshProUGUI>(display, "Name"),
            "m_descriptionText", Child<TextMeshProUGUI>(display, "Description"));
        // These three texts, in this order, become m_currencyTexts. PrintShop prints them as the
        // herb counts, first to third.
        TextMeshProUGUI[] herbs = { Child<TextMeshProUGUI>(root, "Herb 1"), Child<TextMeshProUGUI>(root, "Herb 2"), Child<TextMeshProUGUI>(root, "Herb 3") };

        // Cancel is the shop's only global action, mapped to AstridsShopMenuAction.Close through a
        // cast to MenuActionType. The dialogue event names "Astrid_Shop_Close", and the job looks
        // for that panel animating in after it presses Cancel.
        return Fill(root.AddComponent<AstridsShop>(), "m_itemGroup", group, "m_displayBox", displayBox,
            "m_sndHiglight", Fill(Child<PostFabricEvent>(root, "Highlight Sound"), "m_eventName", "SFX_UI_Highlight"),
            "m_sndError", Fill(Child<PostFabricEvent>(root, "Error Sound"), "m_eventName", "SFX_UI_Error"),
            "m_sndOpen", Fill(Child<PostFabricEvent>(root, "Open Sound"), "m_eventName", "SFX_Shop_Open"),
            "m_sndClose", Fill(Child<PostFabricEvent>(root, "Close Sound"), "m_eventName", "SFX_Shop_Close"),
            "m_mixShop", Fill(Child<MixerEventTrigger>(root, "Mix"), "m_snapshotName", "MIX_Shop"),
            "m_inventory", ScriptableObject.CreateInstance<PlayerInventoryAsset>(),
            "m_dialogueEvent", Fill(Child<TriggerDialogueEvent>(root, "Dialogue"), "m_dialogueID", "Astrid_Shop_Close"),
            "m_resourceUIText", Child<TextMeshProUGUI>(root, "Resource"),
            "m_selectedItemIconDisplay", Child<Image>(root, "Selected Icon"),
            "m_buyButtonObject", buyButton,
            "m_canPurchaceText", Child<TextMeshProUGUI>(root, "Can Buy"),
            "m_canPurchaceBanner", Child<Image>(root, "Banner"),
            "m_canBuyText", "TID_BUY", "m_notEnoughHerbsText", "TID_INSUFFICENT", "m_holdingTooManyText", "TID_LIMIT",
            "m_currencyTexts", herbs,
            "globalActionDefinitions", new List<MenuActionDef> { new MenuActionDef { inputActionTagIndex = InputActionTagIndex.Cancel, menuAction = (MenuActionType)AstridsShop.AstridsShopMenuAction.Close } });
    }

    /// <summary>
    /// Builds one icon under the Items parent, named by the item's name TID so that Item() can find
    /// it again by that name. The sprite is named after the TID plus " sprite", so the icon name
    /// that PrintShop prints shows which item the shop has selected. The item's data goes into an
    /// ItemLibraryEntry, and that entry is handed with the icon's Image and Highlight child to a
    /// new ShopItemDetails.
    /// </summary>
    private static LibraryItemDetailsBase ShopItem(Transform parent, LootSystem.LootItem item, string name, string description, int capacity, int[] cost)
    {
        GameObject icon = Child<Selectable>(parent.gameObject, name).gameObject;
        Sprite sprite = new Sprite { name = name + " sprite" };
        ItemLibraryEntry entry = new ItemLibraryEntry { ItemType = item, NameTID = name, DescriptionTID = description, MaxCapacity = capacity, Cost = cost, Sprite = sprite };
        return Fill(icon.AddComponent<ShopItemDetails>(), "m_item", entry, "m_icon", Child<Image>(icon, "Icon"), "m_highlight", Child<Transform>(icon, "Highlight").gameObject);
    }

    /// <summary>
    /// Gives the herbs before the shop opens, so the first print already reflects them. The test
    /// then walks through these cases in order: a full hold buys, an early release does not, an
    /// item at its capacity, an item the player can't afford, closing, and a pause during a hold.
    /// </summary>
    private static void AstridsShopJob(MenuManager menus)
    {
        Console.WriteLine("== Astrid's shop");
        PlayerProgress progress = DragonGlobalAccessor.PlayerProgress;
        progress.AddResource(LootSystem.ResourceType.Herb1, 3);
        progress.AddResource(LootSystem.ResourceType.Herb2, 1);
        AstridsShop shop = (AstridsShop)menus.GetMenu(typeof(AstridsShop));
        menus.OpenMenu(typeof(AstridsShop));
        // Lets one frame run after OpenMenu before the HUD's visibility is read.
        Frames(1);
        Console.WriteLine("opened: HUD shown " + menus.GetMenu(typeof(HUDManager)).gameObject.activeSelf);
        PrintShop(shop);

        Hold(InputActionTagIndex.Confirm, 1.1f);
        Console.WriteLine("held confirm 1.1 s: small vials " + progress.GetItemCount(ItemType.SmallVial) + ", navigation after " + Item(shop, "TID_SMALL_VIAL").navigation.mode);
        PrintShop(shop);

        // Presses Confirm and keeps it pressed for 0.3 s, which is shorter than the 1.1 s holds
        // that buy. It then moves right and releases, to show the purchase and the navigation mode
        // after a hold that was cut short.
        Device.Press((int)InputActionTagIndex.Confirm);
        Seconds(0.3f);
        Console.WriteLine("holding: navigation " + Item(shop, "TID_SMALL_VIAL").navigation.mode);
        Tap(InputActionTagIndex.DPadRight);
        Device.Release((int)InputActionTagIndex.Confirm);
        Frames(1);
        Console.WriteLine("moved while holding, then released early: small vials " + progress.GetItemCount(ItemType.SmallVial) + ", navigation " + Item(shop, "TID_SMALL_VIAL").navigation.mode);
        PrintShop(shop);

        Tap(InputActionTagIndex.DPadRight);
        Hold(InputActionTagIndex.Confirm, 1.1f);
        Console.WriteLine("yaknog bought: " + progress.GetItemCount(ItemType.Yaknog) + " of 1");
        PrintShop(shop);
        // Clears the posted sound events, so the next line lists only the sounds from this one
        // confirm.
        Fabric.EventManager.Instance.Posted.Clear();
        Tap(InputActionTagIndex.Confirm);
        Console.WriteLine("confirm at the limit: " + string.Join(", ", Fabric.EventManager.Instance.Posted));

        Tap(InputActionTagIndex.DPadRight);
        PrintShop(shop);
        Fabric.EventManager.Instance.Posted.Clear();
        Hold(InputActionTagIndex.Confirm, 1.1f);
        Console.WriteLine("held confirm without the herbs: beetroots " + progress.GetItemCount(ItemType.Beetroot) + ", " + string.Join(", ", Fabric.EventManager.Instance.Posted));

        Tap(InputActionTagIndex.Cancel);
        Console.WriteLine("Close: shop shown " + shop.gameObject.activeSelf + ", HUD shown " + menus.GetMenu(typeof(HUDManager)).gameObject.activeSelf);
        Seconds(0.1f);
        // Array.Find returns the first panel in the AnimateIn state, or null, which the print
        // turns into "no dialogue".
        DialogueUI astridPanel = Array.Find(UnityEngine.Object.FindObjectsOfType<DialogueUI>(), p => p.currentState.ToString() == "AnimateIn");
        Console.WriteLine("0.1 s later: " + (astridPanel != null ? astridPanel.name + " animates in" : "no dialogue"));
        // Stops the closing dialogue so that it does not run on into the reopened shop below.
        Singleton<DialogueExecutor>.Instance.Stop();

        // Reopens the shop with Confirm held down, then pauses and resumes. It waits 1.1 s, longer
        // than a buying hold, before it releases, to check whether the hold carried over the
        // pause.
        menus.OpenMenu(typeof(AstridsShop));
        Device.Press((int)InputActionTagIndex.Confirm);
        Frames(1);
        Tap(InputActionTagIndex.Pause);
        Tap(InputActionTagIndex.Pause);
        Seconds(1.1f);
        Device.Release((int)InputActionTagIndex.Confirm);
        Frames(1);
        Console.WriteLine("resumed while holding: shop shown " + shop.gameObject.activeSelf + ", small vials still " + progress.GetItemCount(ItemType.SmallVial));
        Seconds(0.2f);
        Singleton<DialogueExecutor>.Instance.Stop();
    }

    /// <summary>
    /// Uses the hierarchy names from AstridsShopPrefab. Transform.Find returns null for an unknown
    /// name, so a wrong name throws here.
    /// </summary>
    private static Selectable Item(AstridsShop shop, string name)
    {
        return shop.transform.Find("Items").Find(name).GetComponent<Selectable>();
    }

    /// <summary>
    /// Reads the shown state back from the shop's children by name rather than from AstridsShop's
    /// fields. The prompt's alpha is read only while the buy button object is active; otherwise it
    /// prints "hidden".
    /// </summary>
    private static void PrintShop(AstridsShop shop)
    {
        Transform root = shop.transform;
        Transform display = root.Find("Display Box");
        Console.WriteLine("  " + display.Find("Name").GetComponent<TextMeshProUGUI>().text + ": " + display.Find("Description").GetComponent<TextMeshProUGUI>().text);
        Console.WriteLine("  banner " + root.Find("Banner").GetComponent<Image>().color + ", '" + root.Find("Can Buy").GetComponent<TextMeshProUGUI>().text
            + "', icon " + root.Find("Selected Icon").GetComponent<Image>().sprite.name + ", buy button " + (root.Find("Buy Button").gameObject.activeSelf
                ? "shown, prompt alpha " + root.Find("Buy Button").Find("Prompt").GetComponent<TextMeshProUGUI>().color.a : "hidden")
            + ", herbs " + root.Find("Herb 1").GetComponent<TextMeshProUGUI>().text + "/" + root.Find("Herb 2").GetComponent<TextMeshProUGUI>().text + "/" + root.Find("Herb 3").GetComponent<TextMeshProUGUI>().text);
    }
}
