/*
 * Adds or removes its named mixer snapshot by posting the event id for that name to Fabric, with
 * AddPreset or RemovePreset, on its own GameObject.
 */
using UnityEngine;

namespace Sellaren
{
    /// <summary>
    /// Pushes and pops its mixer snapshot on Fabric.
    /// </summary>
    public class MixerEventTrigger : MonoBehaviour
    {
        [SerializeField]
        private string m_snapshotName = string.Empty;

        public void PushSnapshot()
        {
            Fabric.EventManager.Instance.PostEvent(Fabric.EventManager.GetIDFromEventName(m_snapshotName), Fabric.EventAction.AddPreset, gameObject);
        }

        public void PopSnapshot()
        {
            Fabric.EventManager.Instance.PostEvent(Fabric.EventManager.GetIDFromEventName(m_snapshotName), Fabric.EventAction.RemovePreset, gameObject);
        }
    }
}
