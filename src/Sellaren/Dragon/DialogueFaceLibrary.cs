/*
 * Asset holding a camera field of view and a list of face entries. Each entry pairs a dialogue
 * participant and its aliases with a prefab, a position, a rotation, left and right rotation
 * offsets and a companion name. Each entry also carries runtime state: a spawned instance, an
 * Animator and an optional FaceManager. When a FaceManager is set, the Instance and Animator
 * getters read from it instead of the stored fields, while Prepare and Clean toggle the stored
 * instance and forward to the manager.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Sellaren.Dragon
{
	[CreateAssetMenu(menuName = "Dragon/Dialogue/Dialogue Face Library")]
	public class DialogueFaceLibrary : ScriptableObject
	{
		[SerializeField]
		private List<DialogueFaceLibraryEntry> m_entries;

		[SerializeField]
		private float m_cameraFOV;

		public List<DialogueFaceLibraryEntry> Entries
		{
			get => m_entries;
		}

		public float CameraFOV
		{
			get => m_cameraFOV;
		}
	}

	[System.Serializable]
	public class DialogueFaceLibraryEntry
	{
		[SerializeField]
		private string m_dialogueParticipant;

		[SerializeField]
		private string[] m_aliases;

		[SerializeField]
		private GameObject m_prefab;

		[SerializeField]
		private Vector3 m_position;

		[SerializeField]
		private Vector3 m_rotation;

		[SerializeField]
		private float m_leftRotationalOffset;

        [SerializeField]
        private float m_rightRotationalOffset;

		[SerializeField]
		private string m_companion;

        /// <summary>
        /// These three fields are private and lack SerializeField, so Unity keeps them only at
        /// runtime.
        /// </summary>
        private GameObject m_instance;

		private Animator m_animator;

		private FaceManager m_faceManager;

		public string DialogueParticipant
		{
			get => m_dialogueParticipant;
		}

		public GameObject Prefab
		{
			get => m_prefab;
		}
		public Vector3 Position
		{
			get => m_position;
		}
        public Vector3 Rotation
        {
            get => m_rotation;
        }

		public float LeftRotationOffset
		{
			get => m_leftRotationalOffset;
		}
        public float RightRotationalOffset
        {
            get => m_rightRotationalOffset;
        }

		public GameObject Instance
		{
			get
			{
				if (m_faceManager != null)
				{
					return m_faceManager.GetInstance();
				}
				return m_instance;
			}
			// The setter writes only the local field; while a FaceManager is set, the getter still
			// returns the manager's value.
			set
			{
				m_instance = value;
			}
		}

		public Animator Animator
		{
			get
			{
				if (m_faceManager != null)
				{
					return m_faceManager.GetAnimator();
				}
				return m_animator;
			}
            set
            {
                m_animator = value;
            }
		}

		public string Companion
		{
			get => m_companion;
		}

		public FaceManager FaceManager
		{
			get => m_faceManager;
			set { m_faceManager = value; }
		}

		public string[] Aliases
        {
            get => m_aliases;
        }

		public void Prepare(FaceManagerPackage package)
		{
			// Uses the stored instance field directly, so it must be assigned before Prepare or
			// Clean is called.
			m_instance.SetActive(true);
			if (m_faceManager != null)
            {
				m_faceManager.Prepare(package);
            }
		}

		public void Clean()
		{
			m_instance.SetActive(false);
			if (m_faceManager != null)
            {
				m_faceManager.Clean();
            }
		}
	}
}
