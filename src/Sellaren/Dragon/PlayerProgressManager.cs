using System;
using System.Collections;

namespace Sellaren.Dragon
{
    /// <summary>
    /// Holds the player's progress, and loads it.
    /// </summary>
    public class PlayerProgressManager : BaseObject
    {
        private bool m_loaded = false;

        public PlayerProgress PlayerProgress { get; private set; }

        protected override void Awake()
        {
            base.Awake();
            PlayerProgress = new PlayerProgress();
        }

        public bool IsLoadedAndReady()
        {
            return m_loaded;
        }

        /// <summary>
        /// Loads the progress; it is ready from the next frame, when onLoaded is called.
        /// </summary>
        public void Load(Action onLoaded)
        {
            m_loaded = false;
            StartCoroutine(Loading(onLoaded));
        }

        private IEnumerator Loading(Action onLoaded)
        {
            yield return null;
            m_loaded = true;
            onLoaded();
        }
    }
}
