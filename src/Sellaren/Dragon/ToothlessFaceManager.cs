/*
 * Chooses which face stage to show from an emotion name: each configured emotion maps to a mesh
 * type, and that type's number is used directly as the stage index.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Sellaren.Dragon
{
	public class ToothlessFaceManager : FaceManager
	{
		#region ENUMS
		public enum Emotion
		{
			Angry = 0,
			Happy = 1,
			Laughing = 2,
			Listening = 3,
			Normal = 4,
			Puzzled = 5,
			Sad = 6,
			Shocked = 7,
			Thinking = 8,
		}

		public enum MeshType
		{
			Toothfull = 0,
			Toothless = 1,
		}
		#endregion

		#region STRUCTS
		[System.Serializable]
		public struct ToothlessFaceParameters
		{
			public Emotion emotion;
			public MeshType meshType;
		}
		#endregion

		#region INSPECTOR
		[SerializeField] private ToothlessFaceParameters[] m_parameters;
		#endregion

		#region DATA
		private int m_currentIndex = -1;
		private Dictionary<string, int> m_hashedParams;
		#endregion

		protected override void Awake()
		{
			base.Awake();

			m_hashedParams = new Dictionary<string, int>();

			string result = string.Empty;

			for (int i = 0; i < m_parameters.Length; i++)
			{
				// Keys are enum names such as Angry; only the first entry for an emotion counts.
				result = m_parameters[i].emotion.ToString();

				if (!m_hashedParams.ContainsKey(result))
				{
					m_hashedParams.Add(result, (int)m_parameters[i].meshType);
				}
			}
		}

		public override void Prepare(FaceManagerPackage package)
		{
			// Needs a non-null package; it switches on the chosen stage without switching others
			// off, so earlier stages stay active until Clean.
			GetIndex(package.emoteType);
			SetActive(m_currentIndex, true);
		}

		public override void Clean()
		{
			SetActive(false);
		}

		public override GameObject GetInstance()
		{
			return m_stages[m_currentIndex];
		}

		public override Animator GetAnimator()
		{
			return m_animators[m_currentIndex];
		}

		private void GetIndex(string emotion)
		{
			if (m_hashedParams.ContainsKey(emotion))
			{
				m_currentIndex = m_hashedParams[emotion];
			}
			else
			{
				// Names missing from the table, such as Confused or Talking, which the enum lacks,
				// fall back to stage 0 (Toothfull).
				m_currentIndex = 0;
			}
		}
	}
}
