using UnityEngine;

namespace Sellaren.Dragon
{
    /// <summary>
    /// A visual effect that plays for its duration, then goes back to its pool.
    /// </summary>
    public class VFXObject : BaseObject
    {
        [SerializeField]
        private float m_duration = 2.0f;

        private GenericTimer m_timer = new GenericTimer();

        public void Play()
        {
            gameObject.SetActive(true);
            ParticleSystem particles = GetComponentInChildren<ParticleSystem>();
            if (particles != null)
                particles.Play();
            m_timer.Start(m_duration, () => gameObject.SetActive(false));
        }
    }
}
