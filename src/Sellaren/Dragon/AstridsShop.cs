/*
 * Runs a shop menu where the player picks an item from an InventoryGroup and buys it with herb
 * resources by holding confirm. Icon selection feeds OnSelectedIconChanged, which keeps
 * m_currentItem current. UpdateSelectedItem then refreshes the description, icon, banner and buy
 * button from CanBuySelectedItem. On confirm, DoUpdate repeats those checks, registers BuyItem and
 * CancelBuyItem as hold callbacks and locks the item's navigation until one of them runs. Herb
 * totals are mirrored into text whenever PlayerProgress reports a resource change. Opening hides
 * the HUD and pushes a mixer snapshot; closing reverses both and fires a dialogue trigger.
 */
using System.Collections.Generic;
using UnityEngine;
using Rewired;
using UnityEngine.UI;
using TMPro;

namespace Sellaren.Dragon
{
    public class AstridsShop : FrontendMenuOptionsList, IMenuActionDefiner
    {
        /// <summary>
        /// Values are the menu action indices this shop handles; ExecuteMenuAction casts each
        /// incoming MenuActionType to this enum, so the numbers must match the action definitions
        /// configured for the menu.
        /// </summary>
        public enum AstridsShopMenuAction
        {
            Close = 0,
            Purchase = 1,
        }
        /// <summary>
        /// Outcome of CanBuySelectedItem. Capacity is checked before cost, so an item held at its
        /// maximum reports AtMaxAmmount even if the player also lacks herbs.
        /// </summary>
        private enum PurchaceResult
        {
            AtMaxAmmount,
            NotEnoughResources,
            CanBuy,
        }


        /// <summary>
        /// Source of the shop's item entries. Awake, OnMenuOpen and the focus handlers all iterate
        /// its GetAllItemInfo result, and OnMenuOpen starts the selection at its first item.
        /// </summary>
        [SerializeField]
        [Space]
        [Header("Astrid's shop variables")]

        private InventoryGroup m_itemGroup = null;

        [SerializeField]
        private DisplayBox m_displayBox = null;

        [SerializeField]
        private Color m_canPurchaceBannerColour = Color.blue;

        [SerializeField]
        private Color m_cantPurchaceBannerColour = Color.red;

        [SerializeField]
        private Color m_greyoutIconColour = Color.gray;

        [SerializeField]
        private PostFabricEvent m_sndHiglight = null;
        [SerializeField]
        private PostFabricEvent m_sndError = null;
        [SerializeField]
        private PostFabricEvent m_sndOpen = null;
        [SerializeField]
        private PostFabricEvent m_sndClose = null;


        [SerializeField]
        private MixerEventTrigger m_mixShop = null;


        [SerializeField]
        private PlayerInventoryAsset m_inventory = null;

        [SerializeField]
        private TriggerDialogueEvent m_dialogueEvent = null;

        /// <summary>
        /// Shows the total of whichever herb resource changed last, as passed to
        /// UpdateResourceText; Start does not fill it in.
        /// </summary>
        [SerializeField]
        TextMeshProUGUI m_resourceUIText = null;

        [SerializeField]
        private Image m_selectedItemIconDisplay = null;

        /// <summary>
        /// Hidden only when the selected item is at maximum capacity; Start searches its children
        /// for the PlatformButtonFillImage kept in m_buttonFill.
        /// </summary>
        [SerializeField]

        private GameObject m_buyButtonObject = null;

        [SerializeField]
        private TextMeshProUGUI m_canPurchaceText = null;

        [SerializeField]
        private Image m_canPurchaceBanner = null;

        /// <summary>
        /// This and the next two strings are localisation keys, translated in UpdateSelectedItem
        /// with LocalizationType.Menu, for the CanBuy, NotEnoughResources and AtMaxAmmount results
        /// respectively.
        /// </summary>
        [SerializeField]
        private string m_canBuyText = null;

        [SerializeField]
        private string m_notEnoughHerbsText = null;

        [SerializeField]
        private string m_holdingTooManyText = null;

        /// <summary>
        /// One text per resource in the herb group, matched by position in the array
        /// GetResourcesInGroup returns, so it needs at least as many elements as that array.
        /// </summary>
        [SerializeField]
        private TextMeshProUGUI[] m_currencyTexts = null;



        /// <summary>
        /// The item whose details are shown and which a completed confirm hold buys; set in
        /// OnMenuOpen and replaced by OnSelectedIconChanged.
        /// </summary>
        private LibraryItemDetailsBase m_currentItem;

        private PlatformButtonFillImage m_buttonFill;

        /// <summary>
        /// Reports the enum that ExecuteMenuAction casts incoming actions to.
        /// </summary>
        System.Type IMenuActionDefiner.GetActionIndexType()
        {
            return typeof(AstridsShopMenuAction);
        }

        protected override void Awake()
        {
            base.Awake();
            // Gives every item the grey-out colour, clears any selection and stores its array
            // position as its index. Each entry is cast to ShopItemDetails, so the group must hold
            // that type.
            LibraryItemDetailsBase[] allInfo = m_itemGroup.GetAllItemInfo();
            for (int i = 0; i < allInfo.Length; ++i)
            {
                (allInfo[i] as ShopItemDetails).GreyoutIconColour = m_greyoutIconColour;
                allInfo[i].Deselect();
                allInfo[i].index = i;
            }
        }

        /// <summary>
        /// Called through each item's onIconSelected event. It deselects the previous item before
        /// selecting the new one, so only one shows as selected, then refreshes the panel.
        /// </summary>
        private void OnSelectedIconChanged(LibraryItemDetailsBase item)
        {
            m_currentItem.Deselect();
            m_currentItem = item;

            m_currentItem.Select();

            UpdateSelectedItem();
        }

        protected override void Start()
        {
            base.Start();

            // The fill image is optional; its active state is only set when one is found.
            m_buttonFill = m_buyButtonObject.GetComponentInChildren<PlatformButtonFillImage>();
            PurchaceResult result = CanBuySelectedItem();
            if (m_buttonFill != null)
            {
                m_buttonFill.SetAsActive(result == PurchaceResult.CanBuy);
            }

            // Writes the current herb totals into m_currencyTexts once, since UpdateResourceText
            // only runs on later changes.
            int[] currencies = DragonGlobalAccessor.PlayerProgress.GetResourcesInGroup(LootSystem.ResourceGroupType.HerbType);
            for (int i = 0; i < currencies.Length; ++i)
            {
                m_currencyTexts[i].text = currencies[i].ToString();
            }

            // Removing before adding guarantees at most one subscription of this handler.
            DragonGlobalAccessor.PlayerProgress.OnResourcesChanged -= UpdateResourceText;
            DragonGlobalAccessor.PlayerProgress.OnResourcesChanged += UpdateResourceText;
        }

        private void UpdateResourceText(LootSystem.ResourceType type, int total, int changed)
        {
            // Only the three herb types affect the shop display; other resource changes are
            // ignored.
            if (type == LootSystem.ResourceType.Herb1 ||
                type == LootSystem.ResourceType.Herb2 ||
                type == LootSystem.ResourceType.Herb3)
            {
                m_resourceUIText.text = total.ToString();

                int[] currencies = DragonGlobalAccessor.PlayerProgress.GetResourcesInGroup(LootSystem.ResourceGroupType.HerbType);
                for (int i = 0; i < currencies.Length; ++i)
                {
                    m_currencyTexts[i].text = currencies[i].ToString();
                }
            }
        }

        public override void DoUpdate()
        {
            base.DoUpdate();

            // A confirm press first repeats the checks of CanBuySelectedItem, so a blocked
            // purchase plays the error sound and never starts a hold.
            if (DragonGlobalAccessor.DragonInputManager.confirmWasPressed)
            {
                ItemLibraryEntry itemEntry = m_currentItem.GetItem();
                // The owned count is cast to int and compared for equality with MaxCapacity.
                if ((int)m_inventory.GetItemCount(LootItemToItemType(itemEntry.ItemType)) == itemEntry.MaxCapacity)
                {
                    Debug.Log("Player has the maximum ammount of: " + itemEntry.NameTID);
                    if (m_sndError != null)
                    {
                        m_sndError.PlayEvent();
                    }
                    return;
                }

                if (DragonGlobalAccessor.PlayerProgress.CanBuyItem(itemEntry.Cost) == false)
                {
                    Debug.Log("Player dosen't have enough herbs to buy: " + itemEntry.NameTID);
                    if (m_sndError != null)
                    {
                        m_sndError.PlayEvent();
                    }
                    return;
                }

                // The purchase happens only once the hold completes. If the input manager accepts
                // the hold, BuyItem or CancelBuyItem is called back later, and each of them
                // unregisters both callbacks.
                if (DragonGlobalAccessor.DragonInputManager.RegisterForButtonHold((int)InputActionTagIndex.Confirm))
                {
                    DragonGlobalAccessor.DragonInputManager.RegisterForDelegates(new DragonInputManager.OnButtonPressHoldCompleteHandler(BuyItem), new DragonInputManager.OnButtonPressHoldCanceledHandler(CancelBuyItem));
                    Debug.Log("Astrid shop buy button held.");

                    // Navigation is switched off on the selected item while the button is held, so
                    // directional input cannot move the UI selection away from m_currentItem
                    // before BuyItem reads it.
                    Navigation nav = m_currentItem.Selectable.navigation;
                    nav.mode = Navigation.Mode.None;
                    m_currentItem.Selectable.navigation = nav;
                }
            }

            // Global actions such as Close are polled after the purchase handling on every update.
            for (int i = 0; i < globalActionDefinitions.Count; ++i)
            {
                if (globalActionDefinitions[i].active && DragonGlobalAccessor.DragonInputManager.WasActionPressed((int)globalActionDefinitions[i].inputActionTagIndex))
                    ExecuteMenuAction(globalActionDefinitions[i].menuAction);
            }
        }

        /// <summary>
        /// Hold-complete callback. Resources are spent only when AddItem returns true, so a refused
        /// add costs nothing. The panel is then refreshed so the banner and button reflect the new
        /// count, and navigation is set back to Automatic.
        /// </summary>
        private void BuyItem(int actionID)
        {
            DragonGlobalAccessor.DragonInputManager.UnregisterForDelegates(new DragonInputManager.OnButtonPressHoldCompleteHandler(BuyItem), new DragonInputManager.OnButtonPressHoldCanceledHandler(CancelBuyItem));
            ItemLibraryEntry itemEntry = m_currentItem.GetItem();
            if(DragonGlobalAccessor.PlayerProgress.AddItem(LootItemToItemType(itemEntry.ItemType)) == true)
                DragonGlobalAccessor.PlayerProgress.SpendResources(itemEntry.Cost);
            UpdateSelectedItem();

            Navigation nav = m_currentItem.Selectable.navigation;
            nav.mode = Navigation.Mode.Automatic;
            m_currentItem.Selectable.navigation = nav;
        }

        /// <summary>
        /// Hold-cancel callback, also called from OnClosingMenu. It unregisters both callbacks and
        /// sets the item's navigation back to Automatic without buying.
        /// </summary>
        private void CancelBuyItem(int actionID)
        {
            DragonGlobalAccessor.DragonInputManager.UnregisterForDelegates(new DragonInputManager.OnButtonPressHoldCompleteHandler(BuyItem), new DragonInputManager.OnButtonPressHoldCanceledHandler(CancelBuyItem));

            Navigation nav = m_currentItem.Selectable.navigation;
            nav.mode = Navigation.Mode.Automatic;
            m_currentItem.Selectable.navigation = nav;
        }

        /// <summary>
        /// Rebuilds everything shown for m_currentItem and plays the highlight sound, so the sound
        /// also plays after a purchase or a menu open.
        /// </summary>
        private void UpdateSelectedItem()
        {
            if (m_sndHiglight != null)
            {
                m_sndHiglight.PlayEvent();
            }

            m_displayBox.SetText(m_currentItem.GetItem());

            PurchaceResult result = CanBuySelectedItem();
            if (m_buttonFill != null)
            {
                m_buttonFill.SetAsActive(result == PurchaceResult.CanBuy);
            }
            // CanBuy uses the can-purchase colour and text. AtMaxAmmount and NotEnoughResources
            // both use the can't-purchase colour, with the holding-too-many and not-enough-herbs
            // texts respectively.
            m_canPurchaceBanner.color = result == PurchaceResult.CanBuy ? m_canPurchaceBannerColour : m_cantPurchaceBannerColour;
            m_canPurchaceText.text = TextUtils.Translate(result == PurchaceResult.CanBuy ? m_canBuyText : result == PurchaceResult.AtMaxAmmount ? m_holdingTooManyText : m_notEnoughHerbsText, LocalizationType.Menu);

            m_selectedItemIconDisplay.sprite = m_currentItem.GetItem().Sprite;

            // Parsed as (result == AtMaxAmmount) == false, so the button stays visible when herbs
            // are short and is hidden only at maximum capacity.
            m_buyButtonObject.SetActive(result == PurchaceResult.AtMaxAmmount == false);
        }

        /// <summary>
        /// The same two checks DoUpdate performs on confirm, without sound or logging.
        /// </summary>
        private PurchaceResult CanBuySelectedItem()
        {
            ItemLibraryEntry itemEntry = m_currentItem.GetItem();
            if ((int)m_inventory.GetItemCount(LootItemToItemType(itemEntry.ItemType)) == itemEntry.MaxCapacity)
                return PurchaceResult.AtMaxAmmount;

            if (DragonGlobalAccessor.PlayerProgress.CanBuyItem(itemEntry.Cost) == false)
                return PurchaceResult.NotEnoughResources;

            return PurchaceResult.CanBuy;
        }

        protected override void ExecuteMenuAction(MenuActionType actionType)
        {
            switch ((AstridsShopMenuAction)actionType)
            {
                case AstridsShopMenuAction.Close:
                    {
                        CloseMenu();
                        break;
                    }
                case AstridsShopMenuAction.Purchase:
                    {
                        
                        break;
                    }
            }
        }

        /// <summary>
        /// Maps a loot item onto ItemType by its offset from SmallVial, clamped to
        /// 0..StormcutterAirstrike. SmallVial gives 0, a loot item two places after it gives 2,
        /// anything before it gives 0, and anything past the last ItemType gives
        /// StormcutterAirstrike. The shop's items must therefore appear in the same order in both
        /// enums.
        /// </summary>
        private ItemType LootItemToItemType(LootSystem.LootItem lootItem)
        {
            return (ItemType)Mathf.Clamp((int)lootItem - (int)LootSystem.LootItem.SmallVial, 0, (int)ItemType.StormcutterAirstrike);
        }

        protected override void OnMenuOpen(bool justOpened)
        {
            (Singleton<MenuManager>.Instance.GetMenu(typeof(HUDManager)) as HUDManager).HideMenu();
            LibraryItemDetailsBase[] allInfo = m_itemGroup.GetAllItemInfo();
            for(int i = 0; i < allInfo.Length; ++i)
            {
                // Removing first keeps a single subscription per item, since both OnMenuOpen and
                // OnGotFocus add this handler.
                allInfo[i].onIconSelected -= OnSelectedIconChanged;
                allInfo[i].onIconSelected += OnSelectedIconChanged;
            }

            // Selection restarts at the group's first item on every open; this must come before
            // UpdateSelectedItem, which reads m_currentItem.
            m_currentItem = m_itemGroup.GetFirstItemInfo();
            m_currentItem.Select();
            UpdateSelectedItem();

            m_itemGroup.OnMenuOpened();

            GlobalAccessor.Game.OnGameResumed -= OnGameResumed;
            GlobalAccessor.Game.OnGameResumed += OnGameResumed;

            base.OnMenuOpen(justOpened);

            //Play shop menu open sound here.
            if (m_sndOpen != null)
            {
                m_sndOpen.PlayEvent();
            }

            //Push 'shop' snapshot
            if (m_mixShop != null)
            {
                // Pushed here and popped in OnClosingMenu, so opens and closes must stay paired.
                m_mixShop.PushSnapshot();
            }
        }

        /// <summary>
        /// Undoes OnMenuOpen in roughly reverse order, then hands m_dialogueEvent to the
        /// EventManager with 0.1 as the first argument.
        /// </summary>
        protected override void OnClosingMenu()
        {
            (Singleton<MenuManager>.Instance.GetMenu(typeof(HUDManager)) as HUDManager).ShowMenu();
            GlobalAccessor.Game.OnGameResumed -= OnGameResumed;
            // Drops a pending hold and unlocks the item's navigation, as releasing the button would.
            CancelBuyItem((int)InputActionTagIndex.Confirm);

            base.OnClosingMenu();

            //Play shop menu close sound here.
            if (m_sndClose != null)
            {
                m_sndClose.PlayEvent();
            }

            //Pop 'shop' snapshot
            if (m_mixShop != null)
            {
                m_mixShop.PopSnapshot();
            }

            //trigger astrid's dialogue events here.
            GameObject player = DragonGlobalAccessor.DragonGame.GetCurrentExplorationPlayer().gameObject;
            Singleton<EventManager>.Instance.CallTriggers(0.1f, new List<TriggerEvent>()
            {
                m_dialogueEvent
            });
        }

        /// <summary>
        /// Resuming the game closes the shop; any hold callbacks are unregistered before closing.
        /// </summary>
        public void OnGameResumed(bool changePauseMenu)
        {
            DragonGlobalAccessor.DragonInputManager.UnregisterForDelegates(new DragonInputManager.OnButtonPressHoldCompleteHandler(BuyItem), new DragonInputManager.OnButtonPressHoldCanceledHandler(CancelBuyItem));
            CloseMenu();
        }

        /// <summary>
        /// Focus changes bind or unbind icon selection, so selecting items while the menu lacks
        /// focus does not change m_currentItem.
        /// </summary>
        public override void OnGotFocus()
        {
            base.OnGotFocus();
            LibraryItemDetailsBase[] allInfo = m_itemGroup.GetAllItemInfo();
            for (int i = 0; i < allInfo.Length; ++i)
            {
                allInfo[i].onIconSelected -= OnSelectedIconChanged;
                allInfo[i].onIconSelected += OnSelectedIconChanged;
            }
        }

        public override void OnLostFocus()
        {
            LibraryItemDetailsBase[] allInfo = m_itemGroup.GetAllItemInfo();
            for (int i = 0; i < allInfo.Length; ++i)
            {
                allInfo[i].onIconSelected -= OnSelectedIconChanged;
            }
            base.OnLostFocus();
        }

        /// <summary>
        /// Each unsubscription is guarded by a check on its global object, which is skipped if that
        /// object is gone.
        /// </summary>
        protected override void OnDestroy()
        {
            if (DragonGlobalAccessor.PlayerProgress != null)
            {
                DragonGlobalAccessor.PlayerProgress.OnResourcesChanged -= UpdateResourceText;
            }
            if (GlobalAccessor.Game)
            {
                GlobalAccessor.Game.OnGameResumed -= OnGameResumed;
            }
            base.OnDestroy();
        }
    }
}
