/*
 * Serializable set of a profile name, an idle delay and Fabric events for a dialogue transition.
 */
using UnityEngine;
using Fabric;

namespace Sellaren.Dragon
{
	[System.Serializable]
	public class DialogueTransitionParameters
	{
		[SerializeField]
		public string profile;
		[SerializeField]
		public float idleDelay;
		[SerializeField]
		public EventWrapper events;
	}
}
