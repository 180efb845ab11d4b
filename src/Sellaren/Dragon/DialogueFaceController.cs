/*
 * Builds, at Start, one hidden portrait rig for each usable library entry and lines them up along
 * the local x axis, then poses and animates them for the dialogue UI. Each rig's name and aliases
 * map to a packed index into m_instancedEntries, and every lookup goes through that map, so an
 * unregistered name yields null or -1. InitializePortrait moves the left (primary) or right
 * (secondary) camera onto the rig, prepares it, turns it toward that side and sets its emote. Each
 * emote records the name in m_activeParticipants, which ResetAnimators returns to Normal and
 * ResetParticipants cleans and empties. Awake registers with the dialogue executor, but the maps
 * and the active list exist only after Start.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Sellaren.Dragon
{
    public class DialogueFaceController : MonoBehaviour
    {
		private enum Emotion
		{
			Normal,
			Angry,
			Confused,
			Happy,
			Listening,
			Sad,
			Shocked,
			Talking,
			Thinking,
		}

		[SerializeField] private DialogueFaceLibrary m_library;
		[SerializeField] private Camera m_cameraPrimary;
		[SerializeField] private Camera m_cameraSecondary;

		[SerializeField] private RenderTexture m_primaryTexture;
		[SerializeField] private RenderTexture m_secondaryTexture;

		/// <summary>
		/// Maps a participant name or alias to a position in m_instancedEntries, which counts only
		/// entries that got a rig, not library indices.
		/// </summary>
		private Dictionary<string, int> m_instances;
		private List<DialogueFaceLibraryEntry> m_instancedEntries;

		/// <summary>
		/// Animator integer driven by GetEmotionIndexByString values, where 0 means Normal.
		/// </summary>
		private int m_animEmoteTypeID = Animator.StringToHash("EmoteType");
		/// <summary>
		/// The gap between neighbouring rigs, shared by rig placement and camera placement so that
		/// a camera at index n sits over rig n.
		/// </summary>
		private const float SPACING = 5f;

		/// <summary>
		/// Names emoted since the last ResetParticipants; the same name can appear several times.
		/// </summary>
		private List<string> m_activeParticipants;

		/// <summary>
		/// Sets EmoteType to 0 on every listed rig but keeps the list, so the rigs stay prepared.
		/// </summary>
		public void ResetAnimators()
		{
			for (int i = 0; i < m_activeParticipants.Count; i++)
			{
				DialogueFaceLibraryEntry entry = GetParticipantByParticipantID(m_activeParticipants[i]);
				entry.Animator.SetInteger(m_animEmoteTypeID, 0);
			}
		}

		public void ResetParticipants()
		{
			// Walks backwards so RemoveAt never shifts an item still to be visited; a name listed
			// twice gets Clean called twice.
			for (int i = m_activeParticipants.Count - 1; i >= 0; i--)
			{
				DialogueFaceLibraryEntry participant = GetParticipantByParticipantID(m_activeParticipants[i]);

				participant.Clean();

				m_activeParticipants.RemoveAt(i);
			}
		}

		public bool HasCompanion(string participant)
		{
			DialogueFaceLibraryEntry entry = GetParticipantByParticipantID(participant);
			return HasCompanion(entry);
		}

		/// <summary>
		/// companionID is empty whenever false is returned, including for unregistered names.
		/// </summary>
		public bool HasCompanion(string participant, out string companionID)
		{
			DialogueFaceLibraryEntry entry = GetParticipantByParticipantID(participant);

			if (entry != null && HasCompanion(participant))
			{
				companionID = entry.Companion;
				return true;
			}
			else
			{
				companionID = string.Empty;
				return false;
			}
		}

		private bool HasCompanion(DialogueFaceLibraryEntry entry)
		{
			return entry != null && !string.IsNullOrEmpty(entry.Companion);
		}

		public void InitializePortrait(string participant, PortraitLocation location, string emotion)
		{
			// The camera moves before the entry is checked, so an unregistered name gives index -1
			// and puts the camera at x = -5.
			SetCameraFocusByIndex(location, GetIndexByParticipantID(participant));

			DialogueFaceLibraryEntry entry = GetParticipantByParticipantID(participant);

			if (entry != null)
			{
				// A package carrying the emotion string is built only when the rig has a
				// FaceManager; otherwise Prepare receives null.
				FaceManagerPackage package = null;

				if (entry.FaceManager != null)
				{
					package = new FaceManagerPackage();
					package.emoteType = emotion;
				}

				entry.Prepare(package);

				SetParticipantOrientation(entry, location);
				TriggerEmote(participant, emotion);
			}
		}

		public void TriggerEmote(string participant, string emotion)
		{
			DialogueFaceLibraryEntry entry = GetParticipantByParticipantID(participant);

			if(entry != null)
			{
				SetParticipantEmotion(entry, emotion);
			}
		}

		public bool IsPlayerRegistered(string participant)
		{
			return m_instances.ContainsKey(participant);
		}

		private void Awake()
		{
			Singleton<DialogueExecutor>.Instance.RegisterFaceController(this);
		}

		private void Start()
		{
			m_cameraPrimary.fieldOfView = m_library.CameraFOV;

			InstantiateObjects();

			m_activeParticipants = new List<string>();
		}

		private void InstantiateObjects()
		{
			m_instances = new Dictionary<string, int>();
			m_instancedEntries = new List<DialogueFaceLibraryEntry>();

			int instanceCount = 0;

			for (int i = 0; i < m_library.Entries.Count; i++)
			{
				// Null entries and entries without a prefab get no index, so later entries' packed
				// indices shift down.
				if (m_library.Entries[i] != null && m_library.Entries[i].Prefab != null)
				{
					// PLACEHOLDER
					GameObject gameObject = new GameObject();
					// An empty holder carries the spacing, offset and base rotation, so the prefab
					// sits at its origin and SetParticipantOrientation changes only the prefab's
					// own rotation.
					gameObject.name = m_library.Entries[i].DialogueParticipant;
					gameObject.transform.SetParent(transform, false);
					gameObject.transform.localPosition = GetCharacterPositionByIndex(i, instanceCount);
					gameObject.transform.localRotation = Quaternion.Euler(m_library.Entries[i].Rotation);

					GameObject instance = Instantiate(m_library.Entries[i].Prefab);
					instance.transform.SetParent(gameObject.transform, false);
					instance.transform.localPosition = Vector3.zero;
					instance.transform.localRotation = Quaternion.identity;
					instance.SetActive(false);

					m_library.Entries[i].Instance = instance;
					m_library.Entries[i].Animator = instance.GetComponentInChildren<Animator>();
					m_library.Entries[i].FaceManager = instance.GetComponentInChildren<FaceManager>();

					// Name and every alias map to the packed count, the index into the instanced
					// entries; an alias repeating a name throws.
					m_instancedEntries.Add(m_library.Entries[i]);
					m_instances.Add(m_library.Entries[i].DialogueParticipant, instanceCount);

					for (int j = 0; j < m_library.Entries[i].Aliases.Length; j++)
					{
						m_instances.Add(m_library.Entries[i].Aliases[j], instanceCount);
					}

					instanceCount++;
				}
			}
		}

		private bool GetCharacterPositionByParticipantID(string participant, out Vector3 result)
		{
			if (m_instances.ContainsKey(participant))
			{
				result = m_instancedEntries[m_instances[participant]].Instance.transform.position;
				return true;
			}
			else
			{
				result = Vector3.zero;
				return false;
			}
		}

		private Vector3 GetCharacterPositionByIndex(int index, int count)
		{
			// The library index picks the Position offset and the packed count picks the slot. If
			// entry 0 is skipped, entry 1 gets count 0 and sits at its own Position, while entry 2
			// sits at (5, 0, 0) plus its Position.
			return Vector3.right * count * SPACING + m_library.Entries[index].Position;
		}

		private Vector3 GetCameraPositionByIndex(int index)
		{
			// Uses only the packed index, so index 1 puts the camera at (5, 0, 0) and ignores an
			// entry's Position offset.
			return Vector3.right * SPACING * index;
		}

		private void SetCameraFocusByParticipantID(PortraitLocation camera, string participant)
		{
			if (m_instances.ContainsKey(participant))
			{
				SetCameraFocusByIndex(camera, m_instances[participant]);
			}
		}

		private void SetCameraFocusByIndex(PortraitLocation camera, int index)
		{
			// Left drives the primary camera; any other location drives the secondary one.
			if (camera == PortraitLocation.Left)
			{
				m_cameraPrimary.transform.localPosition = GetCameraPositionByIndex(index);
			}
			else
			{
				m_cameraSecondary.transform.localPosition = GetCameraPositionByIndex(index);
			}
		}

		private int GetIndexByParticipantID(string participant)
		{
			int result = -1;

			if (m_instances.ContainsKey(participant))
			{
				result = m_instances[participant];
			}

			return result;
		}

		private DialogueFaceLibraryEntry GetParticipantByParticipantID(string participant)
		{
			DialogueFaceLibraryEntry entry = null;

			if (m_instances.ContainsKey(participant))
			{
				entry = m_instancedEntries[m_instances[participant]];
			}

			return entry;
		}

		private void SetParticipantOrientation(DialogueFaceLibraryEntry participant, PortraitLocation position)
		{
			// Turns the chosen offset into a yaw about the up axis, replacing the instance's local
			// rotation.
			float rotation = (position == PortraitLocation.Left ? participant.LeftRotationOffset : participant.RightRotationalOffset);

			Quaternion localRotation = Quaternion.Euler(Vector3.up * rotation);
			participant.Instance.transform.localRotation = localRotation;
		}

		private void SetParticipantEmotion(DialogueFaceLibraryEntry participant, string emotion)
		{
			int type = GetEmotionIndexByString(emotion);

			// Names are appended on every emote, "Suppressed" too, so the list can hold repeats
			// until ResetParticipants clears it.
			m_activeParticipants.Add(participant.DialogueParticipant);

			// "Suppressed" gives -1 and leaves the animator untouched.
			if (type >= 0)
			{
				participant.Animator.SetInteger(m_animEmoteTypeID, GetEmotionIndexByString(emotion));
			}
		}

		/// <summary>
		/// Unknown or null strings match no case and give 0, the same as Normal; Suppressed is the
		/// only negative result.
		/// </summary>
		private int GetEmotionIndexByString(string emotion)
		{
			int result = 0;

			switch (emotion)
			{
				case "Suppressed":
					{
						result = -1;
					}
					break;

				case "Normal":
					{
						result = 0;
					}
					break;

				case "Angry":
					{
						result = 1;
					}
					break;

				case "Confused":
					{
						result = 2;
					}
					break;

				case "Happy":
					{
						result = 3;
					}
					break;

				case "Listening":
					{
						result = 4;
					}
					break;

				case "Sad":
					{
						result = 5;
					}
					break;

				case "Shocked":
					{
						result = 6;
					}
					break;

				case "Talking":
					{
						result = 7;
					}
					break;

				case "Thinking":
					{
						result = 8;
					}
					break;

				case "Laughing":
					{
						result = 9;
					}
					break;
			}

			return result;
		}
    }
}
