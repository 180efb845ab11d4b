// Stand-in for the TextMesh Pro plug-in's UI text: it keeps the text, colour and alignment that
// the game sets; nothing is drawn.
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    public enum TextAlignmentOptions
    {
        MidlineLeft = 0x1001,
        MidlineRight = 0x1004,
    }

    public class TextMeshProUGUI : Graphic
    {
        [SerializeField]
        private string m_text = string.Empty;

        [SerializeField]
        private TextAlignmentOptions m_alignment = TextAlignmentOptions.MidlineLeft;

        public string text
        {
            get => m_text;
            set => m_text = value;
        }

        public TextAlignmentOptions alignment
        {
            get => m_alignment;
            set => m_alignment = value;
        }
    }
}
