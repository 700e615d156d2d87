// Stand-in for the Unity engine: only the members that the scripts and the host call. It keeps the
// state they set and read, and writes to the console what a device would do.
using System;
using System.Collections.Generic;

namespace UnityEngine {
    public class MonoBehaviour {
        // Calls a handler, or a private Start or Update, by name, as Unity does.
        public void SendMessage(string methodName) {
            GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }
    }

    public class GameObject {
        public string name;
        public bool activeSelf { get; private set; } = true;
        public GameObject(string name) { this.name = name; }
        public void SetActive(bool value) { activeSelf = value; }
    }

    public static class PlayerPrefs {
        static readonly Dictionary<string, string> values = new Dictionary<string, string>();
        public static string GetString(string key) => values.TryGetValue(key, out var value) ? value : "";
        public static void SetString(string key, string value) { values[key] = value; }
        public static void DeleteAll() { values.Clear(); }
    }

    public enum KeyCode { None, Escape }

    public static class Input {
        // The key that the host presses in the current frame.
        public static KeyCode pressedKey;
        public static bool GetKeyDown(KeyCode key) => key == pressedKey;
    }

    public enum RuntimePlatform { LinuxPlayer, Android }

    public static class Application {
        public static RuntimePlatform platform;
        public static void OpenURL(string url) { Console.WriteLine("Application.OpenURL(" + url + ")"); }
        public static void Quit() { Console.WriteLine("Application.Quit()"); }
    }
}

namespace UnityEngine.SceneManagement {
    public static class SceneManager {
        // The scene asked for, for the host to load.
        public static string requestedScene;
        public static void LoadScene(string sceneName) { requestedScene = sceneName; }
    }
}
