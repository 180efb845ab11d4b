/*
 * Keeps the player's serializable progress: resource and item counts in arrays indexed by enum
 * value, the dragon's stage, an item cap and the opened chests. Resource changes go through
 * AddResource, which raises the new total and the signed change. Buying checks a herb cost array
 * against the herb counts and spends it through that same call.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Sellaren.Dragon
{
    public enum DragonStage
    {
        Hatchling,
        Juvenile,
        Adult,
    }

    /// <summary>
    /// What the player has gained so far: resources, items, the dragon's stage.
    /// </summary>
    [System.Serializable]
    public class PlayerProgress
    {
        public delegate void OnResourcesChangedHandler(LootSystem.ResourceType type, int total, int changed);
        public event OnResourcesChangedHandler OnResourcesChanged;

        [SerializeField]
        private DragonStage m_dragonStage = DragonStage.Hatchling;

        /// <summary>
        /// Sized from the enum, so each resource type's value is its index.
        /// </summary>
        [SerializeField]
        private int[] m_resources = new int[System.Enum.GetValues(typeof(LootSystem.ResourceType)).Length];

        [SerializeField]
        private int[] m_items = new int[System.Enum.GetValues(typeof(ItemType)).Length];

        [SerializeField]
        private int m_maxItemCount = 99;

        [SerializeField]
        private List<ChestStorage> m_openedChests = new List<ChestStorage>();

        public DragonStage GetCurrentDragonStage()
        {
            return m_dragonStage;
        }

        /// <summary>
        /// The counts of the group's resources; for herbs, Herb1 to Herb3.
        /// </summary>
        public int[] GetResourcesInGroup(LootSystem.ResourceGroupType group)
        {
            switch (group)
            {
                case LootSystem.ResourceGroupType.HerbType:
                    // This order is the cost order that CanBuyItem and SpendResources rely on.
                    return new int[]
                    {
                        m_resources[(int)LootSystem.ResourceType.Herb1],
                        m_resources[(int)LootSystem.ResourceType.Herb2],
                        m_resources[(int)LootSystem.ResourceType.Herb3],
                    };
            }
            return new int[0];
        }

        public void AddResource(LootSystem.ResourceType type, int amount)
        {
            m_resources[(int)type] += amount;
            if (OnResourcesChanged != null)
                OnResourcesChanged(type, m_resources[(int)type], amount);
        }

        /// <summary>
        /// A cost is a count of each herb, in the order of the herb group.
        /// </summary>
        public bool CanBuyItem(int[] cost)
        {
            int[] herbs = GetResourcesInGroup(LootSystem.ResourceGroupType.HerbType);
            // Example: herbs {3, 5, 0} against cost {2, 0, 1} pass at indexes 0 and 1 and fail at
            // index 2, since 0 < 1.
            for (int i = 0; i < cost.Length; ++i)
            {
                if (herbs[i] < cost[i])
                    return false;
            }
            return true;
        }

        public void SpendResources(int[] cost)
        {
            for (int i = 0; i < cost.Length; ++i)
            {
                // Entry i is spent from Herb1 + i. Zero entries are skipped, so no change event
                // fires for them.
                if (cost[i] != 0)
                    AddResource(LootSystem.ResourceType.Herb1 + i, -cost[i]);
            }
        }

        /// <summary>
        /// Adds one of the item; false when the player already holds as many as can be held.
        /// </summary>
        public bool AddItem(ItemType item)
        {
            // With the cap at 99, the hundredth add of one item fails and its count stays 99.
            if (m_items[(int)item] >= m_maxItemCount)
                return false;
            m_items[(int)item]++;
            return true;
        }

        public int GetItemCount(ItemType item)
        {
            return m_items[(int)item];
        }

        public bool CheckChestOpened(ChestStorage chest)
        {
            // Chests match by ID and scene together, not by reference.
            return m_openedChests.Exists(opened => opened.ID == chest.ID && opened.scene == chest.scene);
        }

        public void SetChestOpened(ChestStorage chest)
        {
            // Checking first keeps one entry per chest.
            if (!CheckChestOpened(chest))
                m_openedChests.Add(chest);
        }
    }
}
