// Plain stand-in for the Unity engine, not the engine itself: time, pointer input, the camera,
// random numbers and quitting.
namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }

        public static float time { get; internal set; }

        public static float timeScale { get; set; } = 1f;
    }

    // The host presses, moves and releases the pointer through EngineHost.
    public static class Input
    {
        internal static bool down, up;

        public static Vector3 mousePosition { get; internal set; }

        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && down;
        }

        public static bool GetMouseButtonUp(int button)
        {
            return button == 0 && up;
        }
    }

    public class Camera : Component
    {
        public static Camera main { get; } = new Camera();

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return position;
        }
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        // max is excluded.
        public static int Range(int min, int max)
        {
            return min < max ? generator.Next(min, max) : min;
        }

        public static float Range(float min, float max)
        {
            return min + (float)generator.NextDouble() * (max - min);
        }
    }

    public static class Application
    {
        public static void Quit()
        {
            foreach (MonoBehaviour script in EngineHost.Scripts())
                EngineHost.Send(script, "OnApplicationQuit");
            PlayerPrefs.Save();
        }
    }
}
