// Stand-in for the Fabric audio plug-in. There is no audio device: each posted event is recorded
// and logged with the name it was made from.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Fabric
{
    public enum EventAction
    {
        PlaySound,
        StopSound,
        AddPreset,
        RemovePreset,
    }

    [Serializable]
    public class EventWrapper
    {
    }

    public class EventManager
    {
        private static readonly Dictionary<int, string> s_names = new Dictionary<int, string>();

        public static EventManager Instance { get; } = new EventManager();

        /// <summary>
        /// The events posted so far, as "action name".
        /// </summary>
        public readonly List<string> Posted = new List<string>();

        /// <summary>
        /// A stable id for the name.
        /// </summary>
        public static int GetIDFromEventName(string eventName)
        {
            int id = Animator.StringToHash(eventName);
            s_names[id] = eventName;
            return id;
        }

        public bool PostEvent(int eventID, EventAction action)
        {
            return PostEvent(eventID, action, null);
        }

        public bool PostEvent(int eventID, EventAction action, GameObject parentGameObject)
        {
            string entry = action + " " + (s_names.TryGetValue(eventID, out string name) ? name : eventID.ToString());
            Posted.Add(entry);
            Debug.Log("[audio] " + entry);
            return s_names.ContainsKey(eventID);
        }
    }
}
