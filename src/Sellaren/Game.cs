/*
 * Checks the pause action every frame and switches between paused and running. The paused or
 * resumed event is raised only when the state actually changes, so listeners hear about each
 * change once.
 */
namespace Sellaren
{
    /// <summary>
    /// The running game. The pause action pauses it and resumes it.
    /// </summary>
    public class Game : BaseObject
    {
        public delegate void OnGamePausedHandler();
        public event OnGamePausedHandler OnGamePaused;

        public delegate void OnGameResumedHandler(bool changePauseMenu);
        public event OnGameResumedHandler OnGameResumed;

        public bool IsPaused { get; private set; }

        protected virtual void Update()
        {
            if (GlobalAccessor.InputManager.WasActionPressed((int)InputActionTagIndex.Pause))
            {
                // A pause-button toggle always passes true for changePauseMenu to the resume
                // listeners.
                if (IsPaused)
                    ResumeGame(true);
                else
                    PauseGame();
            }
        }

        public void PauseGame()
        {
            // This guard makes a repeated pause do nothing, so no second OnGamePaused is raised.
            if (IsPaused)
                return;
            IsPaused = true;
            if (OnGamePaused != null)
                OnGamePaused();
        }

        public void ResumeGame(bool changePauseMenu)
        {
            if (!IsPaused)
                return;
            IsPaused = false;
            if (OnGameResumed != null)
                OnGameResumed(changePauseMenu);
        }
    }
}
