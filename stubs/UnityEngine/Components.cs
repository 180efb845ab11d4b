// Stand-in for the Unity engine's built-in components and assets: Animator, ParticleSystem,
// MeshRenderer, Collider, Camera, NavMeshObstacle, RenderTexture and Sprite (blank), and
// Resources.Load, which reads an asset's serialized fields from Resources/<path>.json beside the
// program. Nothing is drawn or simulated.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace UnityEngine
{
    public struct AnimatorStateInfo
    {
        public int shortNameHash;
    }

    /// <summary>
    /// Keeps the parameters that the game sets. A trigger reads as a bool that stays set.
    /// </summary>
    public class Animator : Behaviour
    {
        private readonly Dictionary<int, bool> m_bools = new Dictionary<int, bool>();
        private readonly Dictionary<int, int> m_integers = new Dictionary<int, int>();
        private int m_stateHash;

        public float speed { get; set; } = 1f;

        /// <summary>
        /// A stable hash of the name (FNV-1a).
        /// </summary>
        public static int StringToHash(string name)
        {
            uint hash = 2166136261;
            foreach (char c in name)
                hash = (hash ^ c) * 16777619;
            return (int)hash;
        }

        public void SetTrigger(int id) => m_bools[id] = true;
        public void SetBool(int id, bool value) => m_bools[id] = value;
        public void SetInteger(int id, int value) => m_integers[id] = value;
        public bool GetBool(int id) => m_bools.TryGetValue(id, out bool value) && value;
        public int GetInteger(int id) => m_integers.TryGetValue(id, out int value) ? value : 0;

        public void Play(int stateNameHash) => m_stateHash = stateNameHash;

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            return new AnimatorStateInfo { shortNameHash = m_stateHash };
        }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
    }

    public class Renderer : Component
    {
        [SerializeField]
        private bool m_enabled = true;

        public bool enabled
        {
            get => m_enabled;
            set => m_enabled = value;
        }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class Collider : Component
    {
        [SerializeField]
        private bool m_enabled = true;

        public bool enabled
        {
            get => m_enabled;
            set => m_enabled = value;
        }
    }

    public class Camera : Behaviour
    {
        private const float Width = 1920f;
        private const float Height = 1080f;

        [SerializeField]
        private float m_fieldOfView = 60f;

        public float fieldOfView
        {
            get => m_fieldOfView;
            set => m_fieldOfView = value;
        }

        /// <summary>
        /// The first enabled camera tagged "MainCamera".
        /// </summary>
        public static Camera main
        {
            get
            {
                foreach (Camera camera in FindObjectsOfType<Camera>())
                {
                    if (camera.enabled && camera.gameObject.tag == "MainCamera")
                        return camera;
                }
                return null;
            }
        }

        /// <summary>
        /// A plain perspective projection along the camera's z axis; z is the depth.
        /// </summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 local = position - transform.position;
            float focal = Height / 2f / (float)Math.Tan(fieldOfView * Math.PI / 360.0);
            float depth = local.z == 0f ? 1f : local.z;
            return new Vector3(Width / 2f + local.x * focal / depth, Height / 2f + local.y * focal / depth, local.z);
        }
    }

    public class RenderTexture : Object
    {
    }

    public class Sprite : Object
    {
    }

    public static class Resources
    {
        private static readonly Dictionary<string, Object> s_loaded = new Dictionary<string, Object>();

        private static readonly JsonSerializerSettings s_settings = new JsonSerializerSettings
        {
            ContractResolver = new SerializedFieldResolver(),
            ObjectCreationHandling = ObjectCreationHandling.Replace,
            ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor,
        };

        /// <summary>
        /// The asset at path, made once from Resources/path.json beside the program; null when there
        /// is no such file.
        /// </summary>
        public static T Load<T>(string path) where T : Object
        {
            if (s_loaded.TryGetValue(path, out Object loaded))
                return loaded as T;
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".json");
            if (!File.Exists(file))
                return null;
            T asset = (T)Activator.CreateInstance(typeof(T), true);
            asset.name = path;
            JsonConvert.PopulateObject(File.ReadAllText(file), asset, s_settings);
            s_loaded[path] = asset;
            return asset;
        }

        internal static object Convert(object value, Type type)
        {
            return JsonConvert.DeserializeObject(JsonConvert.SerializeObject(value), type, s_settings);
        }

        private class SerializedFieldResolver : DefaultContractResolver
        {
            protected override List<MemberInfo> GetSerializableMembers(Type objectType)
            {
                return Engine.SerializedFields(objectType).FindAll(f => !typeof(Object).IsAssignableFrom(f.FieldType)).ConvertAll(f => (MemberInfo)f);
            }

            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                JsonProperty property = base.CreateProperty(member, memberSerialization);
                property.Readable = true;
                property.Writable = true;
                return property;
            }
        }
    }
}

namespace UnityEngine.AI
{
    public class NavMeshObstacle : Behaviour
    {
    }
}
