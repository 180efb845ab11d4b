using UnityEngine;

namespace Sellaren
{
    /// <summary>
    /// Posts its named audio event on Fabric.
    /// </summary>
    public class PostFabricEvent : MonoBehaviour
    {
        [SerializeField]
        private string m_eventName = string.Empty;

        public void PlayEvent()
        {
            Fabric.EventManager.Instance.PostEvent(Fabric.EventManager.GetIDFromEventName(m_eventName), Fabric.EventAction.PlaySound, gameObject);
        }
    }
}
