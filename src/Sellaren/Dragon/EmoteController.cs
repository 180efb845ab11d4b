/*
 * Shows an emote bubble over a combat participant by mapping inspector emote IDs to an animation
 * type, and keeps the bubble on screen above that participant at its health bar height.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Sellaren.Dragon
{
	public class EmoteController : BaseObject
	{
		#region ENUMS
		private enum EmoteType
		{
			Thinking,
			Angry,
			Confused,
			Surprised,
			Sad,
			Happy,
		}
		#endregion

		#region CLASSES
		[System.Serializable]
		private class EmoteAssociation
		{
			public string emoteID = string.Empty;
			public EmoteType emoteType = EmoteType.Angry;
			public float duration = 0f;
		}
		#endregion

		#region INSPECTOR
		[SerializeField] private List<EmoteAssociation> m_emoteAssociations;
		[SerializeField] private Animator m_animator;
		#endregion

		#region MEMBERS
		private Transform m_trackTarget;
		private Dictionary<string, EmoteAssociation> m_emoteMappings;
		private CombatHandler m_combatHandler;

		private EmoteAssociation m_cachedEmoteData;

		private int m_animDisplayID = Animator.StringToHash("Display");
		private int m_animEmoteID = Animator.StringToHash("Emote");
		#endregion

		#region BEHAVIOUR
		protected override void Awake()
		{
			base.Awake();

			// A repeated emoteID in the inspector list makes Add throw.
			m_emoteMappings = new Dictionary<string, EmoteAssociation>();
			for (int i = 0; i < m_emoteAssociations.Count; i++)
			{
				m_emoteMappings.Add(m_emoteAssociations[i].emoteID, m_emoteAssociations[i]);
			}
		}
		#endregion

		#region EXTERNALS
		public void TriggerEmote(string emotion, DialogueParticipant participant)
		{
			// Unknown IDs and null participants are ignored, and the previous target stays.
			if (m_emoteMappings.ContainsKey(emotion) && participant != null)
			{
				m_cachedEmoteData = m_emoteMappings[emotion];

				m_trackTarget = participant.transform;
				m_combatHandler = participant.GetComponent<CombatHandler>();

				FireEmote(m_cachedEmoteData);
			}
		}
		#endregion

		#region UPDATE
		public void Update()
		{
			// If the participant has no CombatHandler, the bubble stops following and keeps its
			// last position.
			if (m_trackTarget != null && m_combatHandler != null)
			{
				transform.position = Camera.main.WorldToScreenPoint(m_trackTarget.position + m_combatHandler.healthBarHeight * Vector3.up);
			}
		}
		#endregion

		#region EMOTE
		private void FireEmote(EmoteAssociation emoteData)
		{
			// The enum order gives the integer, from Thinking as 0 to Happy as 5.
			m_animator.SetInteger(m_animEmoteID, (int)emoteData.emoteType);
			m_animator.SetTrigger(m_animDisplayID);
		}
		#endregion
	}
}
