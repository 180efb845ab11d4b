/*
 * Static slots for the game's managers, filled in DragonGame's Awake and null until then.
 */
namespace Sellaren.Dragon
{
    /// <summary>
    /// The game's managers, set up by DragonGame.
    /// </summary>
    public static class DragonGlobalAccessor
    {
        public static DragonGame DragonGame { get; set; }
        public static DragonInputManager DragonInputManager { get; set; }
        public static PlayerProgressManager PlayerProgressManager { get; set; }

        public static PlayerProgress PlayerProgress
        {
            // Reads null instead of throwing while no progress manager has been set.
            get { return PlayerProgressManager != null ? PlayerProgressManager.PlayerProgress : null; }
        }
    }
}
