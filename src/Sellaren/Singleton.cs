using UnityEngine;

namespace Sellaren
{
    public static class Singleton<T> where T : MonoBehaviour
    {
        private static T s_instance;

        /// <summary>
        /// The live T: the one found among the active objects, or else one created on a new
        /// GameObject.
        /// </summary>
        public static T Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = Object.FindObjectOfType<T>();
                    if (s_instance == null)
                    {
                        s_instance = new GameObject(typeof(T).Name).AddComponent<T>();
                    }
                }
                return s_instance;
            }
        }
    }
}
