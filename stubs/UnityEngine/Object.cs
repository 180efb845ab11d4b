// Stand-in for the Unity engine's object model: Object, GameObject, Component, Behaviour,
// MonoBehaviour and ScriptableObject, with the engine messages (Awake, OnEnable, Start, Update,
// OnDisable, OnDestroy) called by name as the engine calls them. Host.Frame runs a frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        private static int s_nextInstanceID;
        private readonly int m_instanceID = ++s_nextInstanceID;
        private string m_name;
        internal bool m_destroyed;

        public virtual string name
        {
            get => m_name;
            set => m_name = value;
        }

        public int GetInstanceID()
        {
            return m_instanceID;
        }

        private static bool IsAlive(Object o)
        {
            return !ReferenceEquals(o, null) && !o.m_destroyed;
        }

        public static implicit operator bool(Object o)
        {
            return IsAlive(o);
        }

        // As in the engine, a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b)
        {
            if (ReferenceEquals(a, null))
                return !IsAlive(b);
            if (ReferenceEquals(b, null))
                return !IsAlive(a);
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return Instantiate(original, null, false);
        }

        /// <summary>
        /// Clones the game object of original with its children and components; references inside
        /// the clone point at the clone. Returns the clone of original.
        /// </summary>
        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object
        {
            // Only a GameObject or a Component can be cloned here; a ScriptableObject fails with a
            // null reference, whereas Unity clones it.
            GameObject source = original as GameObject ?? (original as Component).gameObject;
            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject clone = Engine.CloneHierarchy(source, map);
            clone.name = source.name + "(Clone)";
            foreach (KeyValuePair<Object, Object> pair in map)
            {
                if (pair.Key is Component && !(pair.Key is Transform))
                    Engine.CopySerializedFields(pair.Key, pair.Value, map);
            }
            if (parent != null)
                clone.transform.SetParent(parent, worldPositionStays);
            Engine.Activate(clone);
            return (T)map[original];
        }

        /// <summary>
        /// Destruction happens at once, inside the call, whereas Unity delays Destroy until after
        /// the current Update loop.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (!IsAlive(obj))
                return;
            if (obj is GameObject gameObject)
            {
                Engine.Deactivate(gameObject);
                Engine.DestroyHierarchy(gameObject);
                gameObject.transform.SetParent(null, true);
            }
            else if (obj is Component component && !(obj is Transform))
            {
                Engine.Disable(component);
                if (component.m_awoken)
                    Engine.Send(component, "OnDestroy");
                component.gameObject.m_components.Remove(component);
                component.m_destroyed = true;
            }
            else
            {
                obj.m_destroyed = true;
            }
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (Component component in Engine.Components())
            {
                if (component is T found && component.gameObject.activeInHierarchy)
                    return found;
            }
            return null;
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            List<T> result = new List<T>();
            foreach (Component component in Engine.Components())
            {
                if (component is T found && component.gameObject.activeInHierarchy)
                    result.Add(found);
            }
            return result.ToArray();
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_components = new List<Component>();
        internal bool m_activeSelf = true;

        /// <summary>
        /// Any string is accepted here, whereas Unity throws when a tag is set that is not defined.
        /// </summary>
        public string tag = "Untagged";

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
        }

        public Transform transform { get; internal set; }

        public bool activeSelf => m_activeSelf;

        public bool activeInHierarchy
        {
            get { return !m_destroyed && m_activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        /// <summary>
        /// The scene this object was loaded in; the host runs a single, unnamed scene.
        /// </summary>
        public SceneManagement.Scene scene => default(SceneManagement.Scene);

        public void SetActive(bool value)
        {
            if (m_activeSelf == value)
                return;
            if (value)
            {
                m_activeSelf = true;
                Engine.Activate(this);
            }
            else
            {
                Engine.Deactivate(this);
                m_activeSelf = false;
            }
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type, true);
            component.gameObject = this;
            if (component is Transform newTransform)
            {
                // A RectTransform replaces the plain Transform, keeping its place in the tree.
                Transform old = transform;
                transform = newTransform;
                if (old != null)
                {
                    newTransform.localPosition = old.localPosition;
                    newTransform.localRotation = old.localRotation;
                    foreach (Transform child in old.m_children.ToArray())
                        child.SetParent(newTransform, false);
                    newTransform.SetParent(old.parent, false);
                    old.SetParent(null, false);
                    m_components.Remove(old);
                }
                m_components.Insert(0, newTransform);
                return newTransform;
            }
            m_components.Add(component);
            Engine.Register(component);
            if (activeInHierarchy)
                Engine.Wake(component);
            return component;
        }

        public T GetComponent<T>() where T : class
        {
            foreach (Component component in m_components)
            {
                if (component is T found)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Inactive objects are searched too here, whereas Unity's default skips inactive
        /// GameObjects.
        /// </summary>
        public T GetComponentInChildren<T>() where T : class
        {
            T found = GetComponent<T>();
            if (found != null)
                return found;
            foreach (Transform child in transform.m_children)
            {
                found = child.gameObject.GetComponentInChildren<T>();
                if (found != null)
                    return found;
            }
            return null;
        }

        public void SendMessage(string methodName)
        {
            SendMessage(methodName, null);
        }

        /// <summary>
        /// Calls methodName, private or not, on every component of this object that has it.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            // When no component has the method nothing happens here, whereas Unity's default logs
            // an error for a message with no receiver.
            foreach (Component component in m_components.ToArray())
            {
                MethodInfo method = Engine.FindMessage(component.GetType(), methodName, value != null ? 1 : 0);
                if (method != null)
                    Engine.Invoke(method, component, method.GetParameters().Length == 1 ? new object[] { value } : null);
            }
        }
    }

    public class Component : Object
    {
        internal bool m_awoken;
        internal bool m_enabledCalled;
        internal bool m_started;

        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public override string name
        {
            get => gameObject.name;
            set => gameObject.name = value;
        }

        public T GetComponent<T>() where T : class
        {
            return gameObject.GetComponent<T>();
        }

        public T GetComponentInChildren<T>() where T : class
        {
            return gameObject.GetComponentInChildren<T>();
        }
    }

    public class Behaviour : Component
    {
        [SerializeField]
        private bool m_enabled = true;

        public bool enabled
        {
            get => m_enabled;
            set
            {
                if (m_enabled == value)
                    return;
                m_enabled = value;
                if (!m_awoken || !gameObject.activeInHierarchy)
                    return;
                if (value)
                    Engine.Enable(this);
                else
                    Engine.Disable(this);
            }
        }

        public bool isActiveAndEnabled => m_enabled && !m_destroyed && gameObject.activeInHierarchy;
    }

    public class MonoBehaviour : Behaviour
    {
        internal readonly List<IEnumerator> m_coroutines = new List<IEnumerator>();
        internal readonly HashSet<IEnumerator> m_startedThisFrame = new HashSet<IEnumerator>();

        /// <summary>
        /// Runs the routine up to its first yield now, then one step a frame: each yield waits one
        /// frame.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            // The routine starts whatever the object's active state, whereas Unity refuses to
            // start a coroutine on an inactive GameObject and logs an error.
            if (routine.MoveNext())
            {
                m_coroutines.Add(routine);
                m_startedThisFrame.Add(routine);
            }
            return new Coroutine();
        }
    }

    public sealed class Coroutine
    {
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject
        {
            // Only the constructor runs here, whereas Unity's CreateInstance also calls Awake and
            // OnEnable.
            return (T)Activator.CreateInstance(typeof(T), true);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        /// <summary>
        /// A fixed value here, whereas Unity returns the scene's name.
        /// </summary>
        public string name => string.Empty;
    }
}
