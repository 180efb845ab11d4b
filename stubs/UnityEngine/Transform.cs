// Stand-in for the Unity engine's Transform and RectTransform. A world position is the parent's
// position plus the local position: rotation and scale do not move children here.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        internal readonly List<Transform> m_children = new List<Transform>();

        public Vector3 localPosition { get; set; }

        public Quaternion localRotation { get; set; } = Quaternion.identity;

        public Transform parent { get; private set; }

        public Vector3 position
        {
            get => parent != null ? parent.position + localPosition : localPosition;
            set => localPosition = parent != null ? value - parent.position : value;
        }

        public Vector3 forward => localRotation * Vector3.forward;

        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            Vector3 world = position;
            if (parent != null)
                parent.m_children.Remove(this);
            parent = newParent;
            if (parent != null)
                parent.m_children.Add(this);
            if (worldPositionStays)
                position = world;
        }

        public Transform Find(string childName)
        {
            return m_children.Find(child => child.gameObject.name == childName);
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta { get; set; }
    }
}
