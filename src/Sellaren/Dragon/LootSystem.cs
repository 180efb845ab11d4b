using Cinemachine;
using UnityEngine;

namespace Sellaren.Dragon
{
    /// <summary>
    /// Gives loot to the player's progress: resources are added to their totals, items to the
    /// player's items.
    /// </summary>
    public class LootSystem : BaseObject
    {
        public enum PickupType
        {
            Normal,
            Heart,
            Special,
            SpecialForce,
        }

        public enum ResourceType
        {
            Herb1,
            Herb2,
            Herb3,
            Ore,
        }

        public enum ResourceGroupType
        {
            HerbType,
        }

        /// <summary>
        /// Resources first; values 5 to 13 are the items of ItemType, in its order.
        /// </summary>
        public enum LootItem
        {
            None = 0,
            Herb1 = 1,
            Herb2 = 2,
            Herb3 = 3,
            Ore = 4,
            SmallVial = 5,
            MediumVial = 6,
            LargeVial = 7,
            Yaknog = 8,
            Porridge = 9,
            Beetroot = 10,
            HotburpleAirstrike = 11,
            SkrillAirstrike = 12,
            StormcutterAirstrike = 13,
        }

        private const string DEFAULT_LIBRARY_PATH = "Default Loot Library";

        /// <summary>
        /// How long a loot camera stays live, in seconds.
        /// </summary>
        [SerializeField]
        private float m_lootCameraTime = 2.0f;

        public void AssignLootCamera(LootPackage package, CinemachineVirtualCamera lootCamera)
        {
            package.LootCamera = lootCamera;
        }

        /// <summary>
        /// Gives the package's loot, with its camera live for a while; then fires the package's
        /// equipped events, or its declined events when an item could not be taken.
        /// </summary>
        public void ProcessLootSequence(LootPackage package, Transform track)
        {
            CinemachineVirtualCamera lootCamera = package.LootCamera;
            if (lootCamera != null)
            {
                lootCamera.enabled = true;
                new GenericTimer().Start(m_lootCameraTime, () => lootCamera.enabled = false);
            }

            bool taken = GiveLoot(package.Library, package.PickupType, track);
            TimedEvent.Fire(taken ? package.EquippedEvents : package.DeclinedEvents, track.gameObject);
        }

        public void ProcessLootSequence(LootLibrary library, PickupType pickupType, Transform track)
        {
            GiveLoot(library, pickupType, track);
        }

        /// <summary>
        /// Gives the loot of the game's default library.
        /// </summary>
        public void ProcessLootSequence(PickupType pickupType, Transform track)
        {
            GiveLoot(Resources.Load<LootLibrary>(DEFAULT_LIBRARY_PATH), pickupType, track);
        }

        /// <summary>
        /// False when an item could not be added.
        /// </summary>
        private bool GiveLoot(LootLibrary library, PickupType pickupType, Transform track)
        {
            PlayerProgress progress = DragonGlobalAccessor.PlayerProgress;
            bool taken = true;
            foreach (LootLibrary.LootEntry loot in library.Loot)
            {
                Debug.Log(pickupType + " loot at " + track.position + ": " + loot.amount + " " + loot.item);
                if (loot.item >= LootItem.SmallVial)
                {
                    for (int i = 0; i < loot.amount; ++i)
                        taken &= progress.AddItem((ItemType)(loot.item - LootItem.SmallVial));
                }
                else if (loot.item != LootItem.None)
                {
                    progress.AddResource((ResourceType)(loot.item - LootItem.Herb1), loot.amount);
                }
            }
            return taken;
        }
    }
}
