/*
 * Holds a list of dialogue character entries in a Resources asset and, at runtime, a map from
 * character ID to the participant currently bound to it. The asset is loaded on first static
 * access and cached. Participants register and unregister under their ParticipantType, and only
 * IDs present in the entry list are accepted. GetDialogueParticipant, VerifyRegistered and
 * AcquireParticipants read that map.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Sellaren.Dragon
{
	[CreateAssetMenu(menuName = "Dragon/Dialogue/Dialogue Character Library")]
	public class DialogueCharacterLibrary : ScriptableObject
	{
		[SerializeField]
		List<DialogueCharacterEntry> m_characterIds;

		private const string PATH = "Dialogue Character Library";

		[System.Serializable]
		public class DialogueCharacterEntry
		{
			public string characterID;
			public string characterTextID;
			public Sprite characterPortrait;
			public bool showPortrait = true;

			public string GetLocalisedCharacterName()
			{
				return characterTextID.Localize(LocalizationType.Names);
			}
		}

		/// <summary>
		/// This map is runtime-only and not serialized; it stays null until the first register or
		/// unregister call.
		/// </summary>
		Dictionary<string, DialogueParticipant> m_characterBindings;

		static DialogueCharacterLibrary instance;

		static DialogueCharacterLibrary Instance
        {
			get
			{
				if (instance == null)
				{
					instance = Resources.Load<DialogueCharacterLibrary>(PATH);
				}
				return instance;
			}
        }

		public static List<DialogueCharacterEntry> CharacterEntries
        {
			get => Instance.m_characterIds;
        }

		public static int GetBindingID(string characterID)
        {
			// Gives the index of the first entry whose characterID matches, or -1 when none does;
			// with entries A, B, C, the ID B gives 1.
			return Instance.m_characterIds.IndexOf(Instance.m_characterIds.Find(x => x.characterID == characterID));
		}

		public static void RegisterParticipant(DialogueParticipant participant)
        {
            if (Instance.m_characterBindings == null)
            {
				Instance.m_characterBindings = new Dictionary<string, DialogueParticipant>();
            }
			int id = GetBindingID(participant.ParticipantType);
			// The first participant bound to an ID keeps it, and later ones with the same
			// ParticipantType are ignored.
			if (id != -1 && !Instance.m_characterBindings.ContainsKey(participant.ParticipantType))
            {
				Instance.m_characterBindings.Add(participant.ParticipantType, participant);
            }
		}

		public static void UnregisterParticipant(DialogueParticipant participant)
		{
			if (Instance.m_characterBindings == null)
			{
				Instance.m_characterBindings = new Dictionary<string, DialogueParticipant>();
			}
			int id = GetBindingID(participant.ParticipantType);
			if (id != -1 && Instance.m_characterBindings.ContainsKey(participant.ParticipantType))
			{
				// Only the participant that holds the binding can remove it, so another
				// participant of the same type unregistering leaves the binding in place.
				if (Instance.m_characterBindings[participant.ParticipantType].GetInstanceID() == participant.GetInstanceID())
                {
					Instance.m_characterBindings.Remove(participant.ParticipantType);
				}
			}
		}

		public static DialogueParticipant GetDialogueParticipant(string characterID)
        {
			if (Instance.m_characterBindings != null)
            {
				if (Instance.m_characterBindings.ContainsKey(characterID))
                {
					return Instance.m_characterBindings[characterID];
                }
            }
			return null;
        }

		/// <summary>
		/// False if nothing has registered yet, because the bindings dictionary is created on
		/// first register or unregister.
		/// </summary>
		public static bool VerifyRegistered(string participant)
        {
			return Instance.m_characterBindings != null && Instance.m_characterBindings.ContainsKey(participant);
		}

		public static List<DialogueParticipant> AcquireParticipants(List<string> participantIDs)
        {
			List <DialogueParticipant> participants = new List<DialogueParticipant>();
			if (Instance.m_characterBindings == null)
            {
				// Returns null, not an empty list, when nothing has registered yet.
				return null;
            }
			// Unbound IDs are skipped and order is kept: with A and B bound, the list A, X, B
			// returns A, B.
			for (int x = 0; x < participantIDs.Count; x++)
            {
				string id = participantIDs[x];
                if (Instance.m_characterBindings.ContainsKey(id))
                {
					participants.Add(Instance.m_characterBindings[id]);
                }
            }
			return participants;
        }

		public static DialogueCharacterEntry GetEntry(string participantName)
        {
			return Instance.m_characterIds.Find(x => x.characterID == participantName);
        }
	}
}
