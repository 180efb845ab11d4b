/*
 * Shows one sprite from a serialized array in an Image, chosen by index; an index of -1 hides the
 * Image instead.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Sellaren.Dragon
{
    public class SetImageFromIndex : MonoBehaviour
    {
        [SerializeField]
        protected Sprite[] m_imageArray = null;
        [SerializeField]
        protected Image m_image = null;

        public virtual void SetImage(int index)
        {
            if (index == -1)
            {
                m_image.enabled = false;
            }
            else
            {
                m_image.enabled = true;
                // Any other index must lie within m_imageArray.
                m_image.sprite = m_imageArray[index];
            }
        }

    }
}
