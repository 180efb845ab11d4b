using UnityEngine;

namespace Sellaren.Dragon
{
    public enum ItemType
    {
        SmallVial,
        MediumVial,
        LargeVial,
        Yaknog,
        Porridge,
        Beetroot,
        HotburpleAirstrike,
        SkrillAirstrike,
        StormcutterAirstrike,
    }

    /// <summary>
    /// An item as the shop sells it: what it is, how many can be held, its text keys in the Items
    /// table, its cost in herbs (in the order of the herb group) and its icon.
    /// </summary>
    [System.Serializable]
    public class ItemLibraryEntry
    {
        public LootSystem.LootItem ItemType;
        public int MaxCapacity;
        public string NameTID;
        public string DescriptionTID;
        public int[] Cost;
        public Sprite Sprite;
    }
}
