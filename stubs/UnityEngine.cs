// A plain stand-in for the Unity engine: only what the script and the start call.
using System.Reflection;

namespace UnityEngine {
    public class GameObject {
        public string tag;
        public bool activeSelf = true;
        public Transform transform = new();
        public List<Component> components = new();
        public GameObject(params Component[] list) { foreach (var component in list) { component.gameObject = this; components.Add(component); } }
        public void SetActive(bool value) => activeSelf = value;
    }

    public class Component {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
        /// <summary>
        /// Calls the method only on this component, not on every script of its object as Unity
        /// does; a missing name throws here instead of Unity's logged error.
        /// </summary>
        public void SendMessage(string methodName, object value = null) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, value == null ? null : new[] { value });
    }

    public class MonoBehaviour : Component { }
    public class Collider2D : Component { }
    public class Collision2D { }
    public class AudioClip { }
    public class AudioSource : Component { public void PlayOneShot(AudioClip clip) { } public void Stop() { } }

    public class Transform {
        public Vector2 position;
        public void Translate(Vector2 translation) { position.x += translation.x; position.y += translation.y; }
    }

    public struct Vector2 {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 up => new Vector2(0, 1);
        public static Vector2 operator *(Vector2 vector, float d) => new Vector2(vector.x * d, vector.y * d);
    }

    public static class Time {
        public static float timeScale = 1;
        public static float deltaTime => 0.02f * timeScale;
    }

    public static class Input {
        public static float axis;
        /// <summary>
        /// The axis name is ignored; every axis reads the one value the start sets.
        /// </summary>
        public static float GetAxisRaw(string axisName) => axis;
    }

    public static class PlayerPrefs {
        public static int GetInt(string key, int defaultValue) => File.Exists(key + ".pref") ? int.Parse(File.ReadAllText(key + ".pref")) : defaultValue;
        public static void SetInt(string key, int value) => File.WriteAllText(key + ".pref", value.ToString());
    }

    public enum Color { normal, yellow }
}

namespace UnityEngine.UI {
    public class Text { public string text; public Color color; }
}

namespace UnityEngine.SceneManagement {
    public class SceneManager { }
}
