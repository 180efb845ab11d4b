using System.Collections.Generic;
using Cinemachine;
using UnityEngine;

namespace Sellaren.Dragon
{
    /// <summary>
    /// The loot of a chest: its pickup type and library, with the camera and the equipped and
    /// declined events of the chest that gives it.
    /// </summary>
    [CreateAssetMenu(menuName = "Dragon/Loot/Loot Package")]
    public class LootPackage : ScriptableObject
    {
        [SerializeField]
        private LootSystem.PickupType m_pickupType = LootSystem.PickupType.Normal;

        [SerializeField]
        private LootLibrary m_library = null;

        public LootSystem.PickupType PickupType => m_pickupType;

        public LootLibrary Library => m_library;

        public CinemachineVirtualCamera LootCamera { get; set; }

        public List<TimedEvent.TimedTrigger> EquippedEvents { get; private set; } = new List<TimedEvent.TimedTrigger>();

        public List<TimedEvent.TimedTrigger> DeclinedEvents { get; private set; } = new List<TimedEvent.TimedTrigger>();

        public void AssignEvents(List<TimedEvent.TimedTrigger> equipped, List<TimedEvent.TimedTrigger> declined)
        {
            EquippedEvents = equipped;
            DeclinedEvents = declined;
        }
    }
}
