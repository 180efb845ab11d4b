using UnityEngine;

namespace Sellaren.Dragon
{
    /// <summary>
    /// An item's icon in a shop: grey while it is not selected.
    /// </summary>
    public class ShopItemDetails : LibraryItemDetailsBase
    {
        public Color GreyoutIconColour { get; set; } = Color.gray;

        public override void Select()
        {
            base.Select();
            m_icon.color = Color.white;
        }

        public override void Deselect()
        {
            base.Deselect();
            m_icon.color = GreyoutIconColour;
        }
    }
}
