/*
 * Base for swappable character faces: Awake caches each stage's child Animator, subclasses
 * activate a stage in Prepare and switch all stages off in Clean.
 */
using UnityEngine;

namespace Sellaren.Dragon
{
	public abstract class FaceManager : MonoBehaviour
	{
		[SerializeField] protected GameObject[] m_stages;
		protected Animator[] m_animators;
		
		public abstract void Prepare(FaceManagerPackage package);
		public abstract void Clean();

		public abstract GameObject GetInstance();
		public abstract Animator GetAnimator();

		protected virtual void Awake()
		{
			// Parallel to m_stages; a null stage leaves a null animator at the same index.
			m_animators = new Animator[m_stages.Length];
			for (int i = 0; i < m_stages.Length; i++)
			{
				if (m_stages[i] != null)
				{
					m_animators[i] = m_stages[i].GetComponentInChildren<Animator>();
				}
			}
		}

		protected void SetActive(bool value)
		{
			for (int i = 0; i < m_stages.Length; i++)
			{
				SetActive(i, value);
			}
		}

		protected void SetActive(int index, bool value)
		{
			if (m_stages[index] != null)
			{
				m_stages[index].SetActive(value);
			}
		}
	}
}

public class FaceManagerPackage
{
	public string emoteType;
}
