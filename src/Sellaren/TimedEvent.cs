/*
 * Fires each timed trigger separately by giving the shared EventManager a one-element list with
 * that trigger's own delay, so triggers with different delays run on their own timers. No collider
 * is passed, and logging is off.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Sellaren
{
    public static class TimedEvent
    {
        /// <summary>
        /// A trigger event fired a delay after its cause.
        /// </summary>
        [System.Serializable]
        public class TimedTrigger
        {
            public float delay;
            public TriggerEvent trigger;
        }

        public static void Fire(List<TimedTrigger> triggers, GameObject instigator)
        {
            for (int i = 0; i < triggers.Count; ++i)
            {
                Singleton<EventManager>.Instance.CallTriggers(triggers[i].delay, new List<TriggerEvent>() { triggers[i].trigger }, null, instigator, false);
            }
        }
    }
}
