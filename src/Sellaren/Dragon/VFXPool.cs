using System.Collections.Generic;

namespace Sellaren.Dragon
{
    /// <summary>
    /// Reuses effects: an effect that is not playing is handed out again.
    /// </summary>
    public class VFXPool : BaseObject
    {
        private readonly Dictionary<VFXObject, List<VFXObject>> m_pools = new Dictionary<VFXObject, List<VFXObject>>();

        public static VFXPool Instance => Singleton<VFXPool>.Instance;

        /// <summary>
        /// An instance of the prefab that is not playing, or null for no prefab.
        /// </summary>
        public VFXObject GetFromPool(VFXObject prefab)
        {
            if (prefab == null)
                return null;

            List<VFXObject> pool;
            if (!m_pools.TryGetValue(prefab, out pool))
            {
                pool = new List<VFXObject>();
                m_pools.Add(prefab, pool);
            }
            pool.RemoveAll(instance => instance == null);
            VFXObject free = pool.Find(instance => !instance.gameObject.activeSelf);
            if (free == null)
            {
                free = Instantiate(prefab, transform, false);
                free.gameObject.SetActive(false);
                pool.Add(free);
            }
            return free;
        }
    }
}
