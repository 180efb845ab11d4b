using UnityEngine;

namespace Sellaren
{
    /// <summary>
    /// Base of the game's components: the engine messages that subclasses extend.
    /// </summary>
    public class BaseObject : MonoBehaviour
    {
        protected virtual void Awake()
        {
        }

        protected virtual void OnEnable()
        {
        }

        protected virtual void Start()
        {
        }

        protected virtual void OnDestroy()
        {
        }
    }
}
