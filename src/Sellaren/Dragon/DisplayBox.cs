using UnityEngine;

namespace Sellaren.Dragon
{
    /// <summary>
    /// Shows an item's name and description in the current language.
    /// </summary>
    public class DisplayBox : MonoBehaviour
    {
        [SerializeField]
        private TMPro.TextMeshProUGUI m_nameText = null;

        [SerializeField]
        private TMPro.TextMeshProUGUI m_descriptionText = null;

        public void SetText(ItemLibraryEntry item)
        {
            m_nameText.text = TextUtils.Translate(item.NameTID, LocalizationType.Items);
            m_descriptionText.text = TextUtils.Translate(item.DescriptionTID, LocalizationType.Items);
        }
    }
}
