namespace Sellaren
{
    /// <summary>
    /// The input actions, by the ids that the input plug-in binds to buttons.
    /// </summary>
    public enum InputActionTagIndex
    {
        Confirm = 22,
        Cancel = 23,
        Next = 24,
        Previous = 25,
        // The d-pad actions follow SellarenInputManager.DPadDirection's order.
        DPadUp = 26,
        DPadDown = 27,
        DPadLeft = 28,
        DPadRight = 29,
        Pause = 30,
    }
}
