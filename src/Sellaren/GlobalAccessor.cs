namespace Sellaren
{
    /// <summary>
    /// The game and its input manager, set up by the game's boot component.
    /// </summary>
    public static class GlobalAccessor
    {
        public static Game Game { get; set; }
        public static SellarenInputManager InputManager { get; set; }
    }
}
