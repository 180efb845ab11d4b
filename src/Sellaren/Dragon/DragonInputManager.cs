/*
 * Adds a single button hold on top of the base input manager. A caller registers an action, and
 * each Update after the base update adds the frame time while that action's button stays down.
 * Once the held time reaches the hold time, the hold ends and the complete delegates run. If the
 * button is released first, the hold ends and the canceled delegates run. Either way the slot is
 * cleared, so the next hold can be registered.
 */
using UnityEngine;

namespace Sellaren.Dragon
{
    /// <summary>
    /// Adds button holds: a registered hold completes once its action has been held for the hold
    /// time, and is canceled when the button is released sooner.
    /// </summary>
    public class DragonInputManager : SellarenInputManager
    {
        public delegate void OnButtonPressHoldCompleteHandler(int actionID);
        public delegate void OnButtonPressHoldCanceledHandler(int actionID);

        private event OnButtonPressHoldCompleteHandler OnButtonPressHoldComplete;
        private event OnButtonPressHoldCanceledHandler OnButtonPressHoldCanceled;

        [SerializeField]
        private float m_holdTime = 1.0f;

        /// <summary>
        /// -1 marks the slot as empty.
        /// </summary>
        private int m_holdActionID = -1;
        private float m_heldFor = 0f;

        /// <summary>
        /// False while another hold is registered.
        /// </summary>
        public bool RegisterForButtonHold(int actionID)
        {
            if (m_holdActionID != -1)
                return false;
            m_holdActionID = actionID;
            m_heldFor = 0f;
            return true;
        }

        public void RegisterForDelegates(OnButtonPressHoldCompleteHandler complete, OnButtonPressHoldCanceledHandler canceled)
        {
            OnButtonPressHoldComplete += complete;
            OnButtonPressHoldCanceled += canceled;
        }

        public void UnregisterForDelegates(OnButtonPressHoldCompleteHandler complete, OnButtonPressHoldCanceledHandler canceled)
        {
            OnButtonPressHoldComplete -= complete;
            OnButtonPressHoldCanceled -= canceled;
        }

        protected override void Update()
        {
            base.Update();
            if (m_holdActionID == -1)
                return;

            // The ID is copied because the slot is cleared before the delegates run, which lets a
            // handler register the next hold at once.
            int actionID = m_holdActionID;
            if (m_player.GetButton(actionID))
            {
                m_heldFor += Time.deltaTime;
                // Example: with a hold time of 1 second and 0.016-second frames, the hold
                // completes on the 63rd held frame (1.008 seconds).
                if (m_heldFor >= m_holdTime)
                {
                    m_holdActionID = -1;
                    if (OnButtonPressHoldComplete != null)
                        OnButtonPressHoldComplete(actionID);
                }
            }
            else
            {
                m_holdActionID = -1;
                if (OnButtonPressHoldCanceled != null)
                    OnButtonPressHoldCanceled(actionID);
            }
        }
    }
}
