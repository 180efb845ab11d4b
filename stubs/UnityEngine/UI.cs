// Stand-in for the Unity engine's UI (UnityEngine.UI and UnityEngine.EventSystems): the
// components keep what the game sets on them; nothing is drawn.
namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour
    {
        [SerializeField]
        private Color m_color = Color.white;

        public Color color
        {
            get => m_color;
            set => m_color = value;
        }

        /// <summary>
        /// Null here unless a RectTransform was added, whereas Unity gives every Graphic a
        /// RectTransform.
        /// </summary>
        public RectTransform rectTransform => transform as RectTransform;
    }

    public class Image : Graphic
    {
        [SerializeField]
        private Sprite m_sprite;

        public Sprite sprite
        {
            get => m_sprite;
            set => m_sprite = value;
        }
    }

    public class RawImage : Graphic
    {
    }

    public class Text : Graphic
    {
        [SerializeField]
        private string m_text = string.Empty;

        public string text
        {
            get => m_text;
            set => m_text = value;
        }
    }

    [System.Serializable]
    public struct Navigation
    {
        public enum Mode
        {
            None = 0,
            Automatic = 3,
        }

        [SerializeField]
        private Mode m_mode;

        public Mode mode
        {
            get => m_mode;
            set => m_mode = value;
        }
    }

    public class Selectable : MonoBehaviour
    {
        [SerializeField]
        private Navigation m_navigation = new Navigation { mode = Navigation.Mode.Automatic };

        public Navigation navigation
        {
            get => m_navigation;
            set => m_navigation = value;
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class AxisEventData
    {
    }

    public interface IMoveHandler
    {
        void OnMove(AxisEventData eventData);
    }
}
