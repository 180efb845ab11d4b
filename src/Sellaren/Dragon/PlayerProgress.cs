using UnityEngine;

namespace Sellaren.Dragon
{
    public enum DragonStage
    {
        Hatchling,
        Juvenile,
        Adult,
    }

    /// <summary>
    /// What the player has gained so far.
    /// </summary>
    [System.Serializable]
    public class PlayerProgress
    {
        [SerializeField]
        private DragonStage m_dragonStage = DragonStage.Hatchling;

        public DragonStage GetCurrentDragonStage()
        {
            return m_dragonStage;
        }
    }
}
