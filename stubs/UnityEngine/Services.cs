// Stand-in for Unity's static services: Time, Input, Camera, Resources, PlayerPrefs, Application,
// Debug and SceneManagement. Not Unity: only what the game's scripts and play/ call. The host
// (play/) feeds the input, registers the assets and the scene builder, and names the prefs file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime, time;
    }

    public enum KeyCode { Escape }
    public enum TouchPhase { Began, Moved, Ended }
    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;
    }

    // Mouse button 0 and the first touch are one finger, as on a phone.
    public static class Input
    {
        public static Vector3 mousePosition;
        static bool basılı, indi, kalktı;
        static KeyCode? tuş;

        public static bool GetMouseButtonDown(int button) => button == 0 && indi;
        public static bool GetMouseButton(int button) => button == 0 && basılı;
        public static bool GetMouseButtonUp(int button) => button == 0 && kalktı;
        public static bool GetKeyDown(KeyCode key) => tuş == key;
        public static int touchCount => basılı || kalktı ? 1 : 0;
        public static Touch GetTouch(int index) => new Touch { position = mousePosition, phase = indi ? TouchPhase.Began : kalktı ? TouchPhase.Ended : TouchPhase.Moved };

        // The host's hand: the finger at a screen pixel, or a key, for the next frame.
        public static void Finger(TouchPhase phase, float x, float y)
        {
            mousePosition = new Vector3(x, y, 0);
            indi = phase == TouchPhase.Began;
            kalktı = phase == TouchPhase.Ended;
            basılı = phase != TouchPhase.Ended;
        }
        public static void Key(KeyCode key) => tuş = key;
        internal static void KareBitti()
        {
            indi = kalktı = false;
            tuş = null;
        }
    }

    public class Camera : Component
    {
        public float orthographicSize = 5;
        public int pixelWidth = 1920, pixelHeight = 1080;
        float? oran;
        public float aspect { get => oran ?? (float)pixelWidth / pixelHeight; set => oran = value; }
        public static Camera main => GameObject.FindGameObjectWithTag("MainCamera")?.GetComponent<Camera>();

        // Orthographic: the screen's middle is the camera's position, its height 2 x orthographicSize.
        public Vector3 ScreenToWorldPoint(Vector3 p) => transform.position + new Vector3(
            (p.x / pixelWidth * 2 - 1) * orthographicSize * aspect, (p.y / pixelHeight * 2 - 1) * orthographicSize, p.z);
    }

    public class Sprite : Object { }
    public class AudioClip : Object { }

    // Assets that the host registered by name. A registered GameObject is a prefab, not in the scene.
    public static class Resources
    {
        static readonly Dictionary<string, Object> varlıklar = new Dictionary<string, Object>();
        public static void Register(string path, Object asset)
        {
            varlıklar[path] = asset;
            if (asset is GameObject g) Engine.sahne.RemoveAll(Engine.Ağaç(g).Contains);
        }
        public static Object Load(string path) => varlıklar.GetValueOrDefault(path);
        public static T Load<T>(string path) where T : Object => Load(path) as T;
    }

    // Kept in the file that the host names, written on every change; in memory only when none is named.
    public static class PlayerPrefs
    {
        static Dictionary<string, int> değerler = new Dictionary<string, int>();
        static string dosya;

        public static void UseFile(string path)
        {
            dosya = path;
            değerler = path != null && File.Exists(path)
                ? File.ReadAllLines(path).Select(l => l.Split('\t')).ToDictionary(p => p[0], p => int.Parse(p[1]))
                : new Dictionary<string, int>();
        }
        public static int GetInt(string key, int defaultValue = 0) => değerler.TryGetValue(key, out var v) ? v : defaultValue;
        public static void SetInt(string key, int value)
        {
            değerler[key] = value;
            if (dosya != null) File.WriteAllLines(dosya, değerler.Select(p => p.Key + "\t" + p.Value));
        }
    }

    public enum RuntimePlatform { LinuxPlayer, WindowsPlayer, OSXPlayer }
    public enum SystemLanguage { English, Turkish, German, French, Spanish, Italian, Portuguese, Russian, Chinese, Japanese, Unknown }

    public static class Application
    {
        public static bool quitRequested;
        public static void OpenURL(string url) => Console.WriteLine("OpenURL: " + url);
        public static void Quit()
        {
            Console.WriteLine("Application.Quit");
            quitRequested = true;
        }
        public static RuntimePlatform platform => OperatingSystem.IsWindows() ? RuntimePlatform.WindowsPlayer
            : OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer : RuntimePlatform.LinuxPlayer;
        public static SystemLanguage systemLanguage =>
            Enum.TryParse(CultureInfo.CurrentUICulture.EnglishName.Split(' ')[0], out SystemLanguage dil) ? dil : SystemLanguage.Unknown;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        // The host builds the scene; statics and PlayerPrefs survive a load, as in Unity.
        public static Action sceneBuilder;
        static string etkin;
        public static Scene GetActiveScene() => new Scene { name = etkin };
        public static void LoadScene(string sceneName)
        {
            Engine.SahneyiBoşalt();
            etkin = sceneName;
            sceneBuilder();
        }
    }
}
