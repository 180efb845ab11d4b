using UnityEngine;

namespace Sellaren.Dragon
{
    /// <summary>
    /// Something in the world that a hit triggers, such as a prop that breaks or a chest that
    /// opens. After its reset delay a subclass may reset it with TriggerReset.
    /// </summary>
    public class CombatInducedAction : BaseObject
    {
        public enum BinaryState
        {
            Untriggered,
            Triggered,
        }

        [SerializeField]
        protected float m_resetDelay = 0.0f;

        [SerializeField]
        private bool m_locked = false;

        protected GenericTimer m_resetTimer = new GenericTimer();

        public BinaryState CurrentState { get; private set; }

        /// <summary>
        /// A locked action does not trigger.
        /// </summary>
        public virtual bool Locked
        {
            get => m_locked;
            set => m_locked = value;
        }

        public virtual bool CanRumble()
        {
            return true;
        }

        /// <summary>
        /// What a hit calls: triggers the action unless it is locked or already triggered.
        /// </summary>
        public void Trigger(GameObject instigator)
        {
            if (Locked || CurrentState == BinaryState.Triggered)
                return;
            CurrentState = BinaryState.Triggered;
            OnTriggered();
        }

        public void TriggerReset()
        {
            if (CurrentState == BinaryState.Untriggered)
                return;
            CurrentState = BinaryState.Untriggered;
            OnUntriggered();
        }

        protected virtual void OnTriggered()
        {
        }

        protected virtual void OnUntriggered()
        {
        }

        /// <summary>
        /// Puts the action in its triggered state without its effects.
        /// </summary>
        protected virtual void OnTriggeredSilently()
        {
            CurrentState = BinaryState.Triggered;
        }

        protected void PlayAudio(int eventId)
        {
            Fabric.EventManager.Instance.PostEvent(eventId, Fabric.EventAction.PlaySound, gameObject);
        }
    }
}
