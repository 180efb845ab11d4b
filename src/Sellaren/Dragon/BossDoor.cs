/*
 * Opens a door once both its left and right flags are set, driving each arm's particle system and
 * audio object and the door Animator from one flags field. The public SetState sets or clears a
 * bit, refreshes both arms, updates the Animator's Open bool and posts either the opening or the
 * half-open music. OnEnable reapplies the stored flags without music. OnValidate fills unassigned
 * references and turns music event names into IDs in the editor.
 */
using UnityEngine;

namespace Sellaren.Dragon
{
    public class BossDoor : BaseObject
    {
        /// <summary>
        /// Bit flags, so both sides can be set at once; Left plus Right is 3, the open value.
        /// </summary>
        public enum DoorState
        {
            Left = 1 << 0,
            Right = 1 << 1,
        }

        [SerializeField, EnumFlags]
        private DoorState m_doorState;

        [SerializeField]
        private ParticleSystem m_leftArm;

        [SerializeField]
        private ParticleSystem m_rightArm;

        [SerializeField]
        private GameObject m_leftArmAudio;

        [SerializeField]
        private GameObject m_rightArmAudio;

        [SerializeField]
        private Animator m_animator;

        /// <summary>
        /// Parameter names are hashed once per instance, so Animator calls skip the string lookup.
        /// </summary>
        private int m_animOpenID = Animator.StringToHash("Open");
        private int m_animShudderID = Animator.StringToHash("Shudder");

        [SerializeField]
        private string m_doorHalfOpenMusicID;

        [SerializeField]
        private string m_doorOpenMusicID;

        [SerializeField, HideInInspector]
        protected int m_doorHalfOpenMusicEventID;

        /// <summary>
        /// These hidden serialized IDs are filled by OnValidate, so runtime posts use the stored
        /// ints and never resolve names.
        /// </summary>
        [SerializeField, HideInInspector]
        protected int m_doorOpenMusicEventID;

        public void SetState(DoorState doorState, bool activate)
        {
            // Example: state Left (1) with SetState(Right, true) becomes 3, which VerifyComplete
            // treats as open; SetState(Left, false) on 3 leaves 2.
            if (activate) m_doorState |= doorState;
            else m_doorState &= ~doorState;

            SetState();
            VerifyComplete();
        }

        protected override void OnEnable()
        {
            SetState();
            // Syncs the arms and the Open bool with the stored flags without posting any music.
            VerifyComplete(false);
        }

        private void OnValidate()
        {
            if (!string.IsNullOrEmpty(m_doorOpenMusicID))
            {
                m_doorOpenMusicEventID = Fabric.EventManager.GetIDFromEventName(m_doorOpenMusicID);
            }

            if (!string.IsNullOrEmpty(m_doorHalfOpenMusicID))
            {
                m_doorHalfOpenMusicEventID = Fabric.EventManager.GetIDFromEventName(m_doorHalfOpenMusicID);
            }

            // An unassigned arm is taken from the door's child of that name.
            if (m_leftArm == null)
                m_leftArm = transform.Find("Left Arm").GetComponent<ParticleSystem>();

            if (m_rightArm == null)
                m_rightArm = transform.Find("Right Arm").GetComponent<ParticleSystem>();

            // The audio objects are looked up under the arms, so these run after the arm lookups
            // above.
            if (m_leftArmAudio == null)
                m_leftArmAudio = m_leftArm.transform.Find("Audio").gameObject;

            if (m_rightArmAudio == null)
                m_rightArmAudio = m_rightArm.transform.Find("Audio").gameObject;

            if (m_animator == null)
                m_animator = GetComponent<Animator>();
        }

        private void SetState()
        {
            SetState(ref m_leftArm, ref m_leftArmAudio, (m_doorState & DoorState.Left) == DoorState.Left);
            SetState(ref m_rightArm, ref m_rightArmAudio, (m_doorState & DoorState.Right) == DoorState.Right);
        }

        private void SetState(ref ParticleSystem system, ref GameObject audio, bool activate)
        {
            if (activate)
            {
                // Only a stopped arm starts, so the Shudder trigger and the audio fire once per
                // activation, not on every refresh.
                if (!system.isPlaying)
                {
                    system.Play();
                    m_animator.SetTrigger(m_animShudderID);
                    audio.SetActive(true);
                }
            }
            else
            {
                // Deactivation stops and mutes even an arm that is not playing.
                system.Stop();
                audio.SetActive(false);
            }
        }

        private bool Complete()
        {
            return (m_doorState & DoorState.Left) == DoorState.Left &&
                (m_doorState & DoorState.Right) == DoorState.Right;
        }

        private void VerifyComplete(bool fireAudio = true)
        {
            // Any state short of both flags, including no flags, counts as half open and posts the
            // half-open music when fireAudio is set.
            if (Complete())
            {
                m_animator.SetBool(m_animOpenID, true);
                if(fireAudio)
                    Fabric.EventManager.Instance.PostEvent(m_doorOpenMusicEventID, Fabric.EventAction.PlaySound, gameObject);
            }
            else
            {
                m_animator.SetBool(m_animOpenID, false);
                if (fireAudio)
                    Fabric.EventManager.Instance.PostEvent(m_doorHalfOpenMusicEventID, Fabric.EventAction.PlaySound, gameObject);
            }
        }
    }
}
