using System.Collections.Generic;
using UnityEngine;

namespace Sellaren
{
    /// <summary>
    /// Fires lists of trigger events after a delay.
    /// </summary>
    public class EventManager : BaseObject
    {
        public void CallTriggers(float delay, List<TriggerEvent> triggers)
        {
            CallTriggers(delay, triggers, null, null, false);
        }

        /// <summary>
        /// After delay seconds, fires each trigger in the list with the collider and instigator
        /// that caused it; log writes each one to the log.
        /// </summary>
        public void CallTriggers(float delay, List<TriggerEvent> triggers, Collider other, GameObject instigator, bool log)
        {
            GenericTimer timer = new GenericTimer();
            timer.Start(delay, () =>
            {
                for (int i = 0; i < triggers.Count; ++i)
                {
                    if (triggers[i] == null)
                        continue;
                    if (log)
                        Debug.Log("Trigger: " + triggers[i].name);
                    triggers[i].Trigger(other, instigator);
                }
            });
        }
    }
}
