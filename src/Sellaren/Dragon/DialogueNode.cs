using System.Collections.Generic;
using Google2u;

namespace Sellaren.Dragon
{
    public enum PortraitLocation
    {
        Default,
        Left,
        Right,
    }

    /// <summary>
    /// One line of a dialogue, read from its row of the Google2u Dialogue table.
    /// </summary>
    public class DialogueNode
    {
        public DialogueNode(DialogueRow row)
        {
            SubID = row.Sub_ID;
            Participant = row.Participant_ID;
            Text = row.GetStringData(TextUtils.CurrentLanguage);
            Emotion = row.Emotion;
            CompanionEmotion = row.Companion_Emotion;
            Visual = row.Visual;
            Duration = row.Duration;
            OptionLinks = row.Option_Links;
            PortraitLocation location;
            PortraitLocation = System.Enum.TryParse(row.Location, out location) ? location : PortraitLocation.Default;
        }

        public int SubID { get; }
        public string Participant { get; }
        /// <summary>
        /// The line in the current language.
        /// </summary>
        public string Text { get; }
        public string Emotion { get; }
        public string CompanionEmotion { get; }
        public bool Visual { get; }
        /// <summary>
        /// How long a non-visual line lasts, in seconds.
        /// </summary>
        public int Duration { get; }
        /// <summary>
        /// The Sub_IDs that a branch line's options lead to.
        /// </summary>
        public List<int> OptionLinks { get; }
        public PortraitLocation PortraitLocation { get; }

        public bool Branch => OptionLinks.Count > 0;
    }
}
