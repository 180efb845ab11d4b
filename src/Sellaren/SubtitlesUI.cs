/*
 * A subtitle line that starts hidden. Show activates it and writes the same string to both the
 * main and shadow Text; Hide clears both and deactivates it.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Sellaren
{
    public class SubtitlesUI : BaseObject
    {
        [SerializeField]
        private Text m_text = null;
        [SerializeField]
        private Text m_shadowText = null;

        protected override void Awake()
        {
            base.Awake();
            gameObject.SetActive(false);
        }

        public void Show(string subtitleText)
        {
            gameObject.SetActive(true);
            m_text.text = m_shadowText.text = subtitleText;

        }

        public void Hide()
        {
            m_text.text = m_shadowText.text = string.Empty;
            gameObject.SetActive(false);
        }

    }
}
