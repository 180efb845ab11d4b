namespace Sellaren.Dragon
{
    /// <summary>
    /// The loot that the player can gain.
    /// </summary>
    public class LootSystem : BaseObject
    {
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
    }
}
