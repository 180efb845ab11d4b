using System;

namespace Sellaren.Dragon
{
    /// <summary>
    /// The game's boot component: it sets the accessors up with the managers they hand out.
    /// </summary>
    public class DragonGame : Game
    {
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
