using System.Collections.Generic;

namespace Sellaren.Dragon
{
    public static class SceneLoader
    {
        private static readonly List<string> s_sceneNames = new List<string>();

        /// <summary>
        /// The scene's number, given to each scene name in the order the scenes are first seen.
        /// </summary>
        public static int GetSceneFromSceneName(string sceneName)
        {
            if (!s_sceneNames.Contains(sceneName))
                s_sceneNames.Add(sceneName);
            return s_sceneNames.IndexOf(sceneName);
        }
    }
}
