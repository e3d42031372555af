// Stand-in for the Unity engine: its value types and static services, as far as the game's scripts
// call them. Not the engine itself. See README.
using System;
using System.Globalization;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z = 0)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y);
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a = 1)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color white => new Color(1, 1, 1);

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
    }

    public struct Color32
    {
        public byte r;
        public byte g;
        public byte b;
        public byte a;

        public Color32(byte r, byte g, byte b, byte a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static implicit operator Color(Color32 c) => new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
    }

    public enum KeyCode
    {
        Escape
    }

    public static class Input
    {
        public static Vector3 mousePosition { get; internal set; }

        public static bool GetKey(KeyCode key) => Engine.keys.Contains(key) || Engine.held.Contains(key);

        // A key is down in the frame it goes down; Engine.Hold keeps it held after that.
        public static bool GetKeyDown(KeyCode key) => Engine.keys.Contains(key);
    }

    public class Camera
    {
        /// <summary>
        /// Unity's Camera.main returns the enabled camera tagged MainCamera, or null when there is
        /// none; this stub always returns one fixed Camera.
        /// </summary>
        public static Camera main { get; } = new Camera();

        // Screen and world are one to one here.
        public Vector3 ScreenToWorldPoint(Vector3 position) => position;
    }

    public static class Cursor
    {
        public static bool visible { get; set; } = true;
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        public static int Range(int minInclusive, int maxExclusive) => random.Next(minInclusive, maxExclusive);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Application
    {
        public static int loadedLevel => SceneManagement.SceneManager.GetActiveScene().buildIndex;

        public static void LoadLevel(int index) => SceneManagement.SceneManager.LoadScene(index);

        /// <summary>
        /// Unity opens the URL in the system's browser; this stub only prints it.
        /// </summary>
        public static void OpenURL(string url) => Console.WriteLine("open " + url);

        /// <summary>
        /// Unity quits the running player and ignores the call in the editor; this stub only sets
        /// Engine.Quit, which Engine.Run and Player.Main check.
        /// </summary>
        public static void Quit() => Engine.Quit = true;
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single
    }

    public struct Scene
    {
        public string name { get; }
        public int buildIndex { get; }

        public Scene(string name, int buildIndex)
        {
            this.name = name;
            this.buildIndex = buildIndex;
        }
    }

    /// <summary>Loads by the build order of src/build_scenes.txt; a load takes effect at the end of the frame, an async one Engine.AsyncLoad later.</summary>
    public static class SceneManager
    {
        internal static readonly string[] names = ReadBuildOrder();

        static string[] ReadBuildOrder()
        {
            using (System.IO.Stream stream = typeof(SceneManager).Assembly.GetManifestResourceStream("build_scenes.txt"))
            {
                return new System.IO.StreamReader(stream).ReadToEnd().Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
            }
        }

        public static Scene GetActiveScene() => Engine.scene;

        public static void LoadScene(int sceneBuildIndex)
        {
            if (sceneBuildIndex < 0 || sceneBuildIndex >= names.Length)
            {
                Debug.Log("Scene " + sceneBuildIndex + " is not in the build order");
                return;
            }
            Engine.pending = sceneBuildIndex;
        }

        public static void LoadScene(string sceneName)
        {
            int index = IndexOf(sceneName);
            if (index >= 0)
            {
                Engine.pending = index;
            }
        }

        /// <summary>
        /// Unity returns an AsyncOperation; this stub returns nothing, ignores mode and queues the
        /// load for Engine.AsyncLoad seconds of game time later.
        /// </summary>
        public static void LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            int index = IndexOf(sceneName);
            if (index >= 0)
            {
                Engine.loads.Enqueue((index, Engine.time + Engine.AsyncLoad));
            }
        }

        static int IndexOf(string sceneName)
        {
            int index = Array.IndexOf(names, sceneName);
            if (index < 0)
            {
                Debug.Log("Scene '" + sceneName + "' is not in the build order");
            }
            return index;
        }
    }
}
