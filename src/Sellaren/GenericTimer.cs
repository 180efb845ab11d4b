using System;

namespace Sellaren
{
    /// <summary>
    /// Calls onComplete once duration seconds have passed, as the TimerExecutor advances it.
    /// </summary>
    public class GenericTimer
    {
        private float m_duration;
        private float m_elapsed;
        private Action m_onComplete;
        private Action m_onUpdate;

        internal bool m_paused;

        public void Start(float duration, Action onComplete)
        {
            Start(duration, onComplete, null);
        }

        /// <summary>
        /// (Re)starts the timer; onUpdate, when given, is called on every frame it runs.
        /// </summary>
        public void Start(float duration, Action onComplete, Action onUpdate)
        {
            m_duration = duration;
            m_elapsed = 0f;
            m_onComplete = onComplete;
            m_onUpdate = onUpdate;
            m_paused = false;
            Singleton<TimerExecutor>.Instance.Add(this);
        }

        /// <summary>
        /// Advances the timer; true once it has run its duration.
        /// </summary>
        internal bool Tick(float deltaTime)
        {
            if (m_paused)
                return false;
            m_elapsed += deltaTime;
            if (m_onUpdate != null)
                m_onUpdate();
            return m_elapsed >= m_duration;
        }

        internal void Complete()
        {
            if (m_onComplete != null)
                m_onComplete();
        }
    }
}
