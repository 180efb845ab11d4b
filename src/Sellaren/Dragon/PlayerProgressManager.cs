namespace Sellaren.Dragon
{
    /// <summary>
    /// Holds the player's progress.
    /// </summary>
    public class PlayerProgressManager : BaseObject
    {
        public PlayerProgress PlayerProgress { get; private set; }

        protected override void Awake()
        {
            base.Awake();
            PlayerProgress = new PlayerProgress();
        }
    }
}
