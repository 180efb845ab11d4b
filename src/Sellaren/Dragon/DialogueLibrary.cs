/*
 * Gives static access to a Resources asset that lists dialogues and emotions, loaded on first use
 * and cached in a static field. Lookups return the first item whose ID matches and null otherwise.
 * The ID arrays list every item's ID in list order, or are null when that list is unset.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Sellaren.Dragon
{
    [CreateAssetMenu(menuName = "Dragon/Dialogue/Dialogue Library")]
    public class DialogueLibrary : ScriptableObject
    {
        public enum RefreshType
        {
            Dialogue,
            Emotions
        }

        static DialogueLibrary instance;

        const string PATH = "Dialogue Library";

        [SerializeField]
        List<Dialogue> m_dialogues = null;

        [SerializeField]
        List<DialogueEmotion> m_emotions = null;

        [SerializeField]
        bool m_dialogueDirty = true;

        [SerializeField]
        bool m_emotionDirty = true;

        public static string[] DialogueIDs
        {
            get
            {
                // A fresh array is built on each read, so callers can change it without touching
                // the library's lists.
                if (Instance.m_dialogues != null)
                {
                    string[] ids = new string[Instance.m_dialogues.Count];
                    for (int x = 0; x < ids.Length; x++)
                    {
                        ids[x] = Instance.m_dialogues[x].ID;
                    }
                    return ids;
                }
                return null;
            }
        }

        public static string[] EmotionIDs
        {
            get
            {
                if (Instance.m_emotions != null)
                {
                    string[] ids = new string[Instance.m_emotions.Count];
                    for (int x = 0; x < ids.Length; x++)
                    {
                        ids[x] = Instance.m_emotions[x].ID;
                    }
                    return ids;
                }
                return null;
            }
        }

        static DialogueLibrary Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = Resources.Load<DialogueLibrary>(PATH);
                }
                return instance;
            }
        }

        public static bool HasOrCanObtainInstance
        {
            // Checks for the asset without storing it in the cached field, so the next Instance
            // access still performs its own load.
            get => instance != null || Resources.Load<DialogueLibrary>(PATH) != null;
        }

        public static bool ContainsDialogue(string dialogueID)
        {
            // True when any dialogue has this ID; duplicate IDs make no difference.
            return GetDialogue(dialogueID) != null;
        }

        public static bool ContainsEmotion(string emotionID)
        {
            return GetEmotion(emotionID) != null;
        }

        public static Dialogue GetDialogue(string dialogueID)
        {
            // The first match wins when two dialogues share an ID.
            return Instance.m_dialogues.Find(x => x.ID == dialogueID);
        }

        public static DialogueEmotion GetEmotion(string emotionID)
        {
            return Instance.m_emotions.Find(x => x.ID == emotionID);
        }
    }
}
