using UnityEngine;
using UnityEngine.UI;

namespace Sellaren.Dragon
{
    /// <summary>
    /// The icon of an item in a group of items.
    /// </summary>
    public class LibraryItemDetailsBase : BaseObject
    {
        public delegate void OnIconSelectedHandler(LibraryItemDetailsBase item);
        public event OnIconSelectedHandler onIconSelected;

        [SerializeField]
        private ItemLibraryEntry m_item = null;

        [SerializeField]
        protected Image m_icon = null;

        [SerializeField]
        private GameObject m_highlight = null;

        public int index;

        public Selectable Selectable => GetComponent<Selectable>();

        public ItemLibraryEntry GetItem()
        {
            return m_item;
        }

        public virtual void Select()
        {
            m_highlight.SetActive(true);
        }

        public virtual void Deselect()
        {
            m_highlight.SetActive(false);
        }

        /// <summary>
        /// Tells the listeners that the selection has moved to this icon.
        /// </summary>
        public void OnSelected()
        {
            if (onIconSelected != null)
                onIconSelected(this);
        }
    }
}
