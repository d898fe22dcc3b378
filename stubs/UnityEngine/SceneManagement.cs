// Plain stand-in for the Unity engine, not the engine itself: scene loading. There are no scene
// files: the host builds each scene's objects when sceneLoaded is raised.
using System;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }

        public int buildIndex { get; internal set; }
    }

    public enum LoadSceneMode
    {
        Single
    }

    public static class SceneManager
    {
        static Scene active = new Scene { name = "", buildIndex = -1 };
        static string pending;

        public static event Action<Scene, LoadSceneMode> sceneLoaded;

        public static Scene GetActiveScene()
        {
            return active;
        }

        // Takes effect at the end of the frame. A scene of the build matches without regard to case.
        public static void LoadScene(string sceneName)
        {
            pending = EngineHost.ScenesInBuild.Find(s => string.Equals(s, sceneName, StringComparison.OrdinalIgnoreCase)) ?? sceneName;
        }

        public static void LoadScene(int sceneBuildIndex)
        {
            pending = EngineHost.ScenesInBuild[sceneBuildIndex];
        }

        internal static void Reset()
        {
            active = new Scene { name = "", buildIndex = -1 };
            pending = null;
            sceneLoaded = null;
        }

        internal static void FinishLoad()
        {
            if (pending == null)
                return;
            active = new Scene { name = pending, buildIndex = EngineHost.ScenesInBuild.IndexOf(pending) };
            pending = null;
            EngineHost.Clear();
            sceneLoaded?.Invoke(active, LoadSceneMode.Single);
        }
    }
}
