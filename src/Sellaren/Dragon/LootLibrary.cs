using System.Collections.Generic;
using UnityEngine;

namespace Sellaren.Dragon
{
    /// <summary>
    /// A set of loot: each entry gives an amount of a loot item.
    /// </summary>
    [CreateAssetMenu(menuName = "Dragon/Loot/Loot Library")]
    public class LootLibrary : ScriptableObject
    {
        [System.Serializable]
        public class LootEntry
        {
            public LootSystem.LootItem item;
            public int amount = 1;
        }

        [SerializeField]
        private List<LootEntry> m_loot = new List<LootEntry>();

        public List<LootEntry> Loot => m_loot;
    }
}
