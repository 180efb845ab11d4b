/*
 * Turns an object into debris when its combat-driven trigger fires: it plays a pooled VFX, hides
 * the mesh, disables the collider and nav obstacle, plays a sound and optional music, and fires
 * the destroyed triggers. When the inherited reset delay is positive, a timer calls TriggerReset.
 * OnUntriggered then re-enables the renderer, collider and obstacle.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.Serialization;

namespace Sellaren.Dragon
{
    public class DragonDestructible : CombatInducedAction
    {
        [SerializeField]
        private MeshRenderer m_renderer = null;

        [SerializeField]
        protected Collider m_collider = null;

        [SerializeField]
        protected NavMeshObstacle m_navObstacle = null;

        [SerializeField]
        private string m_sndDestroyedEvent;

        [SerializeField]
        private PostFabricEvent m_musDestroyedEvent;

        /// <summary>
        /// FormerlySerializedAs lets data saved under m_vfx load into this field.
        /// </summary>
        [SerializeField, FormerlySerializedAs("m_vfx")]
        private VFXObject m_DestroyVFX;

        [SerializeField, HideInInspector]
        private int m_sndDestroyedEventID;

        [SerializeField, HideInInspector]
        protected List<TriggerEvent> m_onDestroyedEvents = new List<TriggerEvent>();
        /// <summary>
        /// Kept after PlayDestroyVFX so subclasses can reach the spawned effect; it is null when
        /// the pool returned none.
        /// </summary>
        protected VFXObject m_vfxInstance = null;

        protected void OnValidate()
        {
            m_sndDestroyedEventID = Fabric.EventManager.GetIDFromEventName(m_sndDestroyedEvent);
        }

        protected override void OnTriggered()
        {
            base.OnTriggered();
            PlayDestroyVFX();

            if (m_renderer != null)
                m_renderer.enabled = false;

            if (m_collider != null)
                m_collider.enabled = false;

            // With the obstacle off, nav agents can path through the spot the object occupied.
            if (m_navObstacle != null)
                m_navObstacle.enabled = false;

            PlayAudio(m_sndDestroyedEventID);

            if (m_musDestroyedEvent != null)
            {
                m_musDestroyedEvent.PlayEvent();
            }

            Singleton<EventManager>.Instance.CallTriggers(0.0f, m_onDestroyedEvents, null, gameObject, false);

            // A delay of zero or less starts no reset timer, so the object stays destroyed until
            // it is untriggered elsewhere.
            if (m_resetDelay > 0.0f)
            {
                m_resetTimer.Start(m_resetDelay, new System.Action(TriggerReset));
            }
        }

        protected override void OnUntriggered()
        {
            base.OnUntriggered();

            if (m_renderer != null)
                m_renderer.enabled = true;

            if (m_collider != null)
                m_collider.enabled = true;

            if (m_navObstacle != null)
                m_navObstacle.enabled = true;
        }

        protected virtual void PlayDestroyVFX()
        {
            m_vfxInstance = VFXPool.Instance.GetFromPool(m_DestroyVFX);

            if (m_vfxInstance != null)
            {
                m_vfxInstance.transform.position = transform.position;
                m_vfxInstance.Play();
            }
        }
    }
}
