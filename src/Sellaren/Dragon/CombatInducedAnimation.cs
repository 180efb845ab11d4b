/*
 * Mirrors the base action's triggered state in an animator bool. OnTriggered and OnUntriggered,
 * reached from Trigger and TriggerReset, set the parameter named by m_stateParameter to true or
 * false, and they hash the name on each call. An empty name leaves the animator untouched;
 * otherwise m_animator must be assigned. ForceAnimationState and SetAnimationValue give subclasses
 * direct use of that animator.
 */
using UnityEngine;

namespace Sellaren.Dragon
{
    /// <summary>
    /// A CombatInducedAction shown by an animator: its state parameter is on while triggered.
    /// </summary>
    public class CombatInducedAnimation : CombatInducedAction
    {
        [SerializeField]
        protected Animator m_animator = null;

        [SerializeField]
        private string m_stateParameter = string.Empty;

        protected override void OnTriggered()
        {
            base.OnTriggered();
            SetStateParameter(true);
        }

        protected override void OnUntriggered()
        {
            base.OnUntriggered();
            SetStateParameter(false);
        }

        private void SetStateParameter(bool value)
        {
            if (!string.IsNullOrEmpty(m_stateParameter))
                SetAnimationValue(Animator.StringToHash(m_stateParameter), value);
        }

        protected virtual void OnValidate()
        {
        }

        protected void ForceAnimationState(int stateHash)
        {
            m_animator.Play(stateHash);
        }

        protected void SetAnimationValue(int parameterHash, bool value)
        {
            m_animator.SetBool(parameterHash, value);
        }
    }
}
