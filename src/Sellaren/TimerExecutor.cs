using System.Collections.Generic;
using UnityEngine;

namespace Sellaren
{
    /// <summary>
    /// Advances the running timers every frame.
    /// </summary>
    public class TimerExecutor : BaseObject
    {
        private readonly List<GenericTimer> m_timers = new List<GenericTimer>();

        internal void Add(GenericTimer timer)
        {
            if (!m_timers.Contains(timer))
                m_timers.Add(timer);
        }

        public void Pause(GenericTimer timer)
        {
            if (timer != null)
                timer.m_paused = true;
        }

        public void Unpause(GenericTimer timer)
        {
            if (timer != null)
                timer.m_paused = false;
        }

        public void Stop(GenericTimer timer)
        {
            if (timer != null)
                m_timers.Remove(timer);
        }

        private void Update()
        {
            foreach (GenericTimer timer in m_timers.ToArray())
            {
                // A completion earlier in this frame may have stopped it.
                if (!m_timers.Contains(timer))
                    continue;
                if (timer.Tick(Time.deltaTime))
                {
                    // Removed before completing, so the completion may start it again.
                    m_timers.Remove(timer);
                    timer.Complete();
                }
            }
        }
    }
}
