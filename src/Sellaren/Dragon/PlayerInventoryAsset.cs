using UnityEngine;

namespace Sellaren.Dragon
{
    /// <summary>
    /// The player's items, as the progress holds them.
    /// </summary>
    [CreateAssetMenu(menuName = "Dragon/Player Inventory")]
    public class PlayerInventoryAsset : ScriptableObject
    {
        public uint GetItemCount(ItemType item)
        {
            return (uint)DragonGlobalAccessor.PlayerProgress.GetItemCount(item);
        }
    }
}
