using UnityEngine;
using UnityEngine.UI;

namespace Sellaren
{
    public delegate void SpinnerValueChangedHandler(int valueIndex);
    public delegate void TwoStepOptionActiveStatusChangedHandler(bool active);

    /// <summary>
    /// An option that the first confirm activates; while active it takes the input itself.
    /// </summary>
    public interface ITwoStepMenuOption
    {
        void Activate();
        void Deactivate();
        bool IsActive();
        void MoveSelection();
    }

    /// <summary>
    /// One option of a FrontendMenuOptionsList.
    /// </summary>
    public class FrontendMenuOption : BaseObject
    {
        [SerializeField]
        private Animator m_animator = null;

        private int m_animSelectedID = Animator.StringToHash("Selected");

        public Selectable Selectable { get; private set; }

        protected override void Awake()
        {
            base.Awake();
            Selectable = GetComponent<Selectable>();
        }

        public void SetSelectedAnim(bool selected)
        {
            if (m_animator != null)
                m_animator.SetBool(m_animSelectedID, selected);
        }
    }
}
