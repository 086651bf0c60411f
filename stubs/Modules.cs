// Stand-in for Unity: animation, particles, sound, 2D physics, camera, input, time and the player's services,
// with Unity's names, doing what the scripts under src/ rely on. No art, no sound card, no browser: state only.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public float speed { get; set; } = 1;

        public void SetBool(string name, bool value) => bools[name] = value;

        public bool GetBool(string name) => bools.TryGetValue(name, out var value) && value;
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = true;
    }

    public class Renderer : Component
    {
        public int sortingOrder { get; set; }
    }

    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = true;

        public void Stop() => isPlaying = false;
    }

    public static class AudioListener
    {
        public static float volume { get; set; } = 1;
    }

    public class Collider2D : Behaviour
    {
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size { get; set; } = new Vector2(1, 1);
    }

    // An orthographic camera on a 1280 x 720 screen, 100 pixels to a world unit, its centre on the camera.
    public class Camera : Behaviour
    {
        const float pixelsPerUnit = 100, halfWidth = 640, halfHeight = 360;

        public static Camera main => Object.FindObjectsOfType<Camera>(false).FirstOrDefault(c => c.enabled && c.gameObject.tag == "MainCamera");

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            var eye = transform.position;
            return new Vector3((position.x - eye.x) * pixelsPerUnit + halfWidth, (position.y - eye.y) * pixelsPerUnit + halfHeight, position.z - eye.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            var eye = transform.position;
            return new Vector3((position.x - halfWidth) / pixelsPerUnit + eye.x, (position.y - halfHeight) / pixelsPerUnit + eye.y, position.z + eye.z);
        }
    }

    public static class Input
    {
        public static Vector3 mousePosition { get; internal set; }

        // The host passes the player's taps and drags on as a mouse's: no finger is counted.
        public static int touchCount => 0;
    }

    public static class Time
    {
        public static float deltaTime => Engine.frameTime;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key) => ints.TryGetValue(key, out var value) ? value : 0;

        public static void SetInt(string key, int value) => ints[key] = value;

        public static void DeleteAll() => ints.Clear();
    }

    public static class Application
    {
        public static int targetFrameRate { get; set; }

        public static void LoadLevel(int index) => Engine.loadPending = true;

        public static void LoadLevel(string name) => Engine.loadPending = true;

        public static void OpenURL(string url) => Console.WriteLine($"OpenURL \"{url}\": no browser here");
    }
}
