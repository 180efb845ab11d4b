using System;

namespace Sellaren.Dragon
{
    /// <summary>
    /// The game's boot component: it sets the accessors up with the managers they hand out.
    /// </summary>
    public class DragonGame : Game
    {
        public delegate void OnPlayerProgressLoadCompleteHandler();
        public event OnPlayerProgressLoadCompleteHandler OnPlayerProgressLoadComplete;

        protected override void Awake()
        {
            base.Awake();
            GlobalAccessor.Game = this;
            DragonGlobalAccessor.DragonGame = this;

            DragonInputManager inputManager = Singleton<DragonInputManager>.Instance;
            GlobalAccessor.InputManager = inputManager;
            DragonGlobalAccessor.DragonInputManager = inputManager;
            DragonGlobalAccessor.PlayerProgressManager = Singleton<PlayerProgressManager>.Instance;
        }

        protected override void Start()
        {
            base.Start();
            LoadProgress();
        }

        /// <summary>
        /// Loads the player's progress, and tells when it has loaded.
        /// </summary>
        public void LoadProgress()
        {
            DragonGlobalAccessor.PlayerProgressManager.Load(() =>
            {
                if (OnPlayerProgressLoadComplete != null)
                    OnPlayerProgressLoadComplete();
            });
        }

        /// <summary>
        /// The exploration player in the scene, or null.
        /// </summary>
        public ExplorationPlayer GetCurrentExplorationPlayer()
        {
            return FindObjectOfType<ExplorationPlayer>();
        }

        public ExplorationPlayer GetExplorationPlayerOfType(ExplorationCharacterType type)
        {
            return Array.Find(FindObjectsOfType<ExplorationPlayer>(), player => player.CharacterType == type);
        }
    }
}
