namespace Sellaren
{
    public enum UIAudioEvent
    {
        Back,
        Toggle,
    }

    /// <summary>
    /// The menus' sounds, posted on Fabric as "UI_" and the sound's name.
    /// </summary>
    public static class UIAudioEvents
    {
        public static void PlayUIAudioEvent(UIAudioEvent uiAudioEvent)
        {
            Fabric.EventManager.Instance.PostEvent(Fabric.EventManager.GetIDFromEventName("UI_" + uiAudioEvent), Fabric.EventAction.PlaySound);
        }
    }
}
