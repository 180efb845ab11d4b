namespace Sellaren.Dragon
{
    /// <summary>
    /// A dialogue of the library: its lines are the rows of the Google2u Dialogue table whose
    /// Dialogue_ID is ID, in Sub_ID order.
    /// </summary>
    [System.Serializable]
    public class Dialogue
    {
        public string ID;
        public DialogueExecutor.DialogueStyle style;
    }

    /// <summary>
    /// The typing delays of an emotion, in seconds, as the Emotions sheet gives them.
    /// </summary>
    [System.Serializable]
    public class DialogueEmotion
    {
        public string ID;
        public float defaultDelay;
        public float periodDelay;
        public float commaDelay;
        public float exclamationDelay;
        public float questionDelay;
        public float ellipsesDelay;
    }
}
