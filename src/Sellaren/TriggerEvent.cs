using UnityEngine;

namespace Sellaren
{
    /// <summary>
    /// Something that happens when the EventManager fires it.
    /// </summary>
    public abstract class TriggerEvent : BaseObject
    {
        public abstract void Trigger(Collider other, GameObject instigator);
    }
}
