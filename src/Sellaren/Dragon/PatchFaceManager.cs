using UnityEngine;

namespace Sellaren.Dragon
{
	public class PatchFaceManager : FaceManager
	{
		private int m_currentIndex;

		public override void Prepare(FaceManagerPackage package)
		{
			// PATCH DOES NOT NEED EMOTION DATA
			// IT ONLY NEEDS DRAGON STAGE DATA

			m_currentIndex = (int)DragonGlobalAccessor.PlayerProgress.GetCurrentDragonStage();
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
	}
}
