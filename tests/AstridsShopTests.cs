/*
 * Builds a shop menu with two items and opens it through MenuManager, then drives Confirm holds
 * and D-pad taps through the stage and checks the player's item counts, herb totals, banner text
 * and colour, and posted sound events. The vial is listed first, with capacity 2 and cost {1,0,0}.
 * The beetroot is second, with capacity 5 and cost {0,2,1}. The player progress comes from a
 * global accessor and outlives each test, so the constructor overwrites its resource and item
 * arrays and its item limit before each test runs.
 */
using System.Collections.Generic;
using Sellaren;
using Sellaren.Dragon;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Sharing the "Game" collection makes xUnit run these tests one after another with the other
    /// classes in that collection, since they all use the same global progress and singletons.
    /// </summary>
    [Collection("Game")]
    public class AstridsShopTests
    {
        /// <summary>
        /// Sound events posted through Fabric's event manager; tests clear it just before the
        /// action whose sounds they check.
        /// </summary>
        private static List<string> Posted => Fabric.EventManager.Instance.Posted;

        private readonly PlayerProgress m_progress;

        /// <summary>
        /// xUnit builds a new instance per test, so this reset runs before every test.
        /// </summary>
        public AstridsShopTests()
        {
            // Boots the game before its progress is read.
            Stage.Frames(0);
            m_progress = DragonGlobalAccessor.PlayerProgress;
            // Zeroed arrays drop herbs and items left by an earlier test; the item limit of 99 is
            // only lowered where a test sets its own.
            Host.SetField(m_progress, "m_resources", new int[4]);
            Host.SetField(m_progress, "m_items", new int[9]);
            Host.SetField(m_progress, "m_maxItemCount", 99);
        }

        /// <summary>
        /// Objects are created inactive and get their fields from Stage.Fill before activation.
        /// Activating Menus then registers both definitions. The shop returned is whatever
        /// MenuManager gives for the shop type, and the tests read texts from that object.
        /// </summary>
        private static AstridsShop Shop(Stage stage)
        {
            stage.Inactive("Player").AddComponent<ExplorationPlayer>().gameObject.SetActive(true);
            GameObject root = stage.Inactive("Astrid");
            GameObject icons = Stage.Child<Transform>(root, "Items").gameObject;
            // The order matters: the vial is selected when the shop opens, and one DPadRight tap
            // moves to the beetroot.
            LibraryItemDetailsBase[] items =
            {
                Item(icons, LootSystem.LootItem.SmallVial, "TID_SMALL_VIAL", 2, new[] { 1, 0, 0 }),
                Item(icons, LootSystem.LootItem.Beetroot, "TID_BEETROOT", 5, new[] { 0, 2, 1 }),
            };
            GameObject buy = Stage.Child<Transform>(root, "Buy").gameObject;
            TextMeshProUGUI prompt = Stage.Child<TextMeshProUGUI>(buy, "Prompt");
            // The buy prompt is bound to Confirm; its alpha drops to 0.5 when the selected item
            // cannot be bought.
            Stage.Fill(prompt.gameObject.AddComponent<PlatformButtonFillImage>(), "buttonImageText", prompt, "actionID", InputActionTagIndex.Confirm);
            GameObject display = Stage.Child<Transform>(root, "Display").gameObject;
            AstridsShop prefab = Stage.Fill(root.AddComponent<AstridsShop>(),
                "m_itemGroup", Stage.Fill(icons.AddComponent<InventoryGroup>(), "m_items", items),
                "m_displayBox", Stage.Fill(display.AddComponent<DisplayBox>(), "m_nameText", Stage.Child<TextMeshProUGUI>(display, "Name"), "m_descriptionText", Stage.Child<TextMeshProUGUI>(display, "Description")),
                "m_sndError", Stage.Fill(Stage.Child<PostFabricEvent>(root, "Error"), "m_eventName", "Error"),
                "m_mixShop", Stage.Fill(Stage.Child<MixerEventTrigger>(root, "Mix"), "m_snapshotName", "Mix"),
                "m_inventory", ScriptableObject.CreateInstance<PlayerInventoryAsset>(),
                "m_dialogueEvent", Stage.Fill(Stage.Child<TriggerDialogueEvent>(root, "Dialogue"), "m_dialogueID", "Astrid_Shop_Close"),
                "m_resourceUIText", Stage.Child<TextMeshProUGUI>(root, "Resource"),
                "m_selectedItemIconDisplay", Stage.Child<Image>(root, "Selected"),
                "m_buyButtonObject", buy,
                "m_canPurchaceText", Stage.Child<TextMeshProUGUI>(root, "CanBuy"),
                "m_canPurchaceBanner", Stage.Child<Image>(root, "Banner"),
                "m_canBuyText", "TID_BUY", "m_notEnoughHerbsText", "TID_INSUFFICENT", "m_holdingTooManyText", "TID_LIMIT",
                "m_currencyTexts", new[] { Stage.Child<TextMeshProUGUI>(root, "H1"), Stage.Child<TextMeshProUGUI>(root, "H2"), Stage.Child<TextMeshProUGUI>(root, "H3") },
                "globalActionDefinitions", new List<MenuActionDef> { new MenuActionDef { inputActionTagIndex = InputActionTagIndex.Cancel } });

            GameObject menus = stage.Inactive("Menus");
            // The HUD is listed first; opening the shop hides it and closing the shop shows it
            // again.
            Stage.Fill(menus.AddComponent<MenuManager>(), "m_menuDefinitions", new List<FrontendMenuDef>
            {
                new FrontendMenuDef { prefab = stage.Inactive("HUD").AddComponent<HUDManager>(), locator = menus.transform },
                new FrontendMenuDef { prefab = prefab, locator = menus.transform },
            });
            menus.SetActive(true);
            return (AstridsShop)Singleton<MenuManager>.Instance.GetMenu(typeof(AstridsShop));
        }

        /// <summary>
        /// Each icon gets a Selectable, an "Icon" image and a "Highlight" child; the description id
        /// is the name plus "_Desc".
        /// </summary>
        private static LibraryItemDetailsBase Item(GameObject parent, LootSystem.LootItem item, string name, int capacity, int[] cost)
        {
            GameObject icon = Stage.Child<Selectable>(parent, name).gameObject;
            ItemLibraryEntry entry = new ItemLibraryEntry { ItemType = item, NameTID = name, DescriptionTID = name + "_Desc", MaxCapacity = capacity, Cost = cost, Sprite = new Sprite() };
            return Stage.Fill(icon.AddComponent<ShopItemDetails>(), "m_item", entry, "m_icon", Stage.Child<Image>(icon, "Icon"), "m_highlight", Stage.Child<Transform>(icon, "Highlight").gameObject);
        }

        private static string Text(AstridsShop shop, string path)
        {
            return shop.transform.Find(path).GetComponent<TextMeshProUGUI>().text;
        }

        /// <summary>
        /// The extra frame after the release lets the release be handled. A 1.1 s hold is long
        /// enough to buy: 0.5 s + 0.6 s bought the vial, while 0.3 s did not.
        /// </summary>
        private void Hold(Stage stage, float seconds)
        {
            stage.Press(InputActionTagIndex.Confirm);
            Stage.Seconds(seconds);
            stage.Release(InputActionTagIndex.Confirm);
            Stage.Frames(1);
        }

        [Fact]
        public void HoldingConfirmBuysTheSelectedItemWithHerbs()
        {
            using Stage stage = new Stage();
            DialogueRig rig = new DialogueRig(stage);
            // Three of Herb1 covers the vial's cost of one.
            m_progress.AddResource(LootSystem.ResourceType.Herb1, 3);
            AstridsShop shop = Shop(stage);
            MenuManager menus = Singleton<MenuManager>.Instance;
            menus.OpenMenu(typeof(AstridsShop));
            Stage.Frames(1);

            Assert.False(menus.GetMenu(typeof(HUDManager)).gameObject.activeSelf);
            Assert.Equal("小型生命药剂", shop.transform.Find("Display").Find("Name").GetComponent<TextMeshProUGUI>().text);
            Assert.Equal(Color.blue, shop.transform.Find("Banner").GetComponent<Image>().color);
            Assert.Equal("交易", Text(shop, "CanBuy"));
            Assert.Equal("3", Text(shop, "H1"));

            // Confirm stays held across the tap for 0.5 s + 0.6 s = 1.1 s. While it is held the
            // vial's navigation is set to None, so the DPadRight tap does not change the
            // selection, and the next tap is still needed to reach the beetroot.
            stage.Press(InputActionTagIndex.Confirm);
            Stage.Seconds(0.5f);
            Selectable vial = shop.transform.Find("Items").Find("TID_SMALL_VIAL").GetComponent<Selectable>();
            Assert.Equal(Navigation.Mode.None, vial.navigation.mode);
            stage.Tap(InputActionTagIndex.DPadRight);
            Stage.Seconds(0.6f);
            stage.Release(InputActionTagIndex.Confirm);
            Stage.Frames(1);
            // Buying spends one herb: 3 − 1 = 2 in both the herb text and the resource text, and
            // navigation is Automatic again.
            Assert.Equal(1, m_progress.GetItemCount(ItemType.SmallVial));
            Assert.Equal(Navigation.Mode.Automatic, vial.navigation.mode);
            Assert.Equal("2", Text(shop, "H1"));
            Assert.Equal("2", Text(shop, "Resource"));

            // A 0.3 s hold is too short to buy, although one more vial would still fit under its
            // capacity of 2.
            stage.Press(InputActionTagIndex.Confirm);
            Stage.Seconds(0.3f);
            stage.Release(InputActionTagIndex.Confirm);
            Stage.Frames(1);
            Assert.Equal(1, m_progress.GetItemCount(ItemType.SmallVial));

            // Moving on: the beetroot wants herbs the player does not have.
            stage.Tap(InputActionTagIndex.DPadRight);
            // The beetroot needs {0,2,1} but the player holds {2,0,0}.
            Assert.Equal("资源不足", Text(shop, "CanBuy"));
            Assert.Equal(Color.red, shop.transform.Find("Banner").GetComponent<Image>().color);
            Assert.Equal(0.5f, shop.transform.Find("Buy").Find("Prompt").GetComponent<TextMeshProUGUI>().color.a);
            Posted.Clear();
            // A full-length hold on an item that cannot be bought posts only the error sound and
            // adds nothing.
            Hold(stage, 1.1f);
            Assert.Equal(0, m_progress.GetItemCount(ItemType.Beetroot));
            Assert.Equal(new List<string> { "PlaySound Error" }, Posted);

            // Cancel closes the shop and shows the HUD. A tenth of a second later Astrid's panel
            // is animating in, from the shop's closing dialogue "Astrid_Shop_Close".
            stage.Tap(InputActionTagIndex.Cancel);
            Assert.False(shop.gameObject.activeSelf);
            Assert.True(menus.GetMenu(typeof(HUDManager)).gameObject.activeSelf);
            Stage.Seconds(0.1f);
            Assert.Equal("AnimateIn", DialogueRig.State(DialogueRig.PanelOf("Astrid")));
            rig.executor.Stop();
        }

        [Fact]
        public void AtCapacityTheShopRefusesBeforeLookingAtTheCost()
        {
            using Stage stage = new Stage();
            DialogueRig rig = new DialogueRig(stage);
            AstridsShop shop = Shop(stage);
            // Two vials reach the vial's capacity of 2. The player also has no herbs for its cost
            // of one, yet the banner shows the full-inventory text, so capacity is checked first.
            m_progress.AddItem(ItemType.SmallVial);
            m_progress.AddItem(ItemType.SmallVial);
            Singleton<MenuManager>.Instance.OpenMenu(typeof(AstridsShop));
            Stage.Frames(1);

            Assert.Equal("物品栏已满", Text(shop, "CanBuy"));
            // At capacity the whole buy prompt object is hidden, not just dimmed.
            Assert.False(shop.transform.Find("Buy").gameObject.activeSelf);
            Posted.Clear();
            Hold(stage, 1.1f);
            Assert.Equal(2, m_progress.GetItemCount(ItemType.SmallVial));
            Assert.Equal(new List<string> { "PlaySound Error" }, Posted);
            Singleton<MenuManager>.Instance.CloseMenu(shop);
            Stage.Seconds(0.2f);
            rig.executor.Stop();
        }

        [Fact]
        public void HerbsAreSpentOnlyWhenTheItemIsAdded()
        {
            using Stage stage = new Stage();
            DialogueRig rig = new DialogueRig(stage);
            AstridsShop shop = Shop(stage);
            // Five herbs cover the vial's cost. The item limit lowered to 1, with one vial already
            // held, is the only thing that blocks the buy, below the vial's own capacity of 2.
            m_progress.AddResource(LootSystem.ResourceType.Herb1, 5);
            Host.SetField(m_progress, "m_maxItemCount", 1);
            m_progress.AddItem(ItemType.SmallVial);
            Singleton<MenuManager>.Instance.OpenMenu(typeof(AstridsShop));
            Stage.Frames(1);

            Hold(stage, 1.1f);
            // The herbs stay at 5 after the refused buy.
            Assert.Equal(new[] { 5, 0, 0 }, m_progress.GetResourcesInGroup(LootSystem.ResourceGroupType.HerbType));
            Assert.Equal(1, m_progress.GetItemCount(ItemType.SmallVial));
            Singleton<MenuManager>.Instance.CloseMenu(shop);
            Stage.Seconds(0.2f);
            rig.executor.Stop();
        }

        [Fact]
        public void ResumingTheGameClosesTheShopAndDropsThePendingHold()
        {
            using Stage stage = new Stage();
            DialogueRig rig = new DialogueRig(stage);
            AstridsShop shop = Shop(stage);
            m_progress.AddResource(LootSystem.ResourceType.Herb1, 1);
            Singleton<MenuManager>.Instance.OpenMenu(typeof(AstridsShop));
            Stage.Frames(1);

            // Confirm is pressed, then Pause is tapped twice to pause and resume. Resuming closes
            // the shop, and waiting 1.1 s, past the buy threshold, still buys nothing and spends
            // no herb.
            stage.Press(InputActionTagIndex.Confirm);
            Stage.Frames(1);
            stage.Tap(InputActionTagIndex.Pause);
            stage.Tap(InputActionTagIndex.Pause);
            Assert.False(shop.gameObject.activeSelf);
            Stage.Seconds(1.1f);
            Assert.Equal(0, m_progress.GetItemCount(ItemType.SmallVial));
            Assert.Equal(new[] { 1, 0, 0 }, m_progress.GetResourcesInGroup(LootSystem.ResourceGroupType.HerbType));
            // Confirm is released only after the checks, so the held key lasts through the whole
            // wait.
            stage.Release(InputActionTagIndex.Confirm);
            rig.executor.Stop();
        }

        /// <summary>
        /// Runs without a stage, calling the progress methods directly.
        /// </summary>
        [Fact]
        public void HerbCostsCompareEachHerb()
        {
            m_progress.AddResource(LootSystem.ResourceType.Herb2, 2);
            m_progress.AddResource(LootSystem.ResourceType.Herb3, 1);
            // Herbs are {0,2,1}. A cost of {0,2,1} fits, but {1,2,1} fails on Herb1 alone, so each
            // herb is compared separately rather than as a total.
            Assert.True(m_progress.CanBuyItem(new[] { 0, 2, 1 }));
            Assert.False(m_progress.CanBuyItem(new[] { 1, 2, 1 }));
            List<string> changes = new List<string>();
            PlayerProgress.OnResourcesChangedHandler record = (type, total, changed) => changes.Add(type + " " + total + " " + changed);
            m_progress.OnResourcesChanged += record;
            try
            {
                m_progress.SpendResources(new[] { 0, 2, 1 });
                // One event per herb actually spent, giving the new total and a negative change;
                // Herb1, whose cost is 0, raises none.
                Assert.Equal(new List<string> { "Herb2 0 -2", "Herb3 0 -1" }, changes);
            }
            finally
            {
                // Unsubscribing in finally keeps the handler off the shared progress object even
                // when an assert fails.
                m_progress.OnResourcesChanged -= record;
            }
        }
    }
}
