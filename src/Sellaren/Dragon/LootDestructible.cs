/*
 * A destructible that also spawns Normal loot at a tracking transform when destroyed, from an
 * override library if one is set and otherwise without a library.
 */
using UnityEngine;
using UnityEngine.AI;

namespace Sellaren.Dragon
{
    public class LootDestructible : DragonDestructible
    {
        [SerializeField]
        private Transform m_trackTransform = null;

        [SerializeField]
        private LootLibrary m_overrideLibrary = null;

        protected override void OnTriggered()
        {
            base.OnTriggered();

            // Falls back to the object's own transform when no tracking transform is assigned.
            Transform track = m_trackTransform != null ? m_trackTransform : transform;

            if(m_overrideLibrary != null)
            {
                Singleton<LootSystem>.Instance.ProcessLootSequence(m_overrideLibrary, LootSystem.PickupType.Normal, track);
            }
            else
            {
                Singleton<LootSystem>.Instance.ProcessLootSequence(LootSystem.PickupType.Normal, track);
            }
        }
    }
}
