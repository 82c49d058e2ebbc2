// A plain stand-in for the Unity engine, which can't run here: only the members that the scripts in
// src/ call. It does no physics, rendering or scene loading; what the host sets or reads (axes,
// touches, delta time, applied force and torque, the level asked for) are plain public fields.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
    public class Object {
        /// <summary>
        /// This removes a GameObject from the scene list at once and leaves a component untouched,
        /// unlike Unity, which destroys either kind at the end of the frame.
        /// </summary>
        public static void Destroy(Object obj) => GameObject.scene.Remove(obj as GameObject);
    }
    public class GameObject : Object {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        readonly List<Component> components = new List<Component>();
        public string name;
        public Transform transform;
        public GameObject(string name) {
            this.name = name;
            transform = AddComponent<Transform>();
            scene.Add(this);
        }
        public static GameObject Find(string name) => scene.Find(o => o.name == name);
        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
        public T AddComponent<T>() where T : Component, new() {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
    }
    public class Component : Object {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }
    public class MonoBehaviour : Component {
    }
    public class Transform : Component {
        public Vector3 position;
        public Vector3 eulerAngles;
        // Adding the angles is exact for turns about one axis, the only kind the scripts make.
        public void Rotate(Vector3 eulers) => eulerAngles += eulers;
    }
    public class Rigidbody : Component {
        public Vector3 force;
        public Vector3 torque;
        public void AddForce(Vector3 f) => force += f;
        public void AddTorque(Vector3 t) => torque += t;
    }
    public class Renderer : Component {
        public Material material = new Material();
    }
    public class Material {
        public Color color;
    }
    public class Collider : Component {
    }
    public class Collision {
        public GameObject gameObject;
    }
    public class GUITexture : Component {
        public Rect screenRect;
        public bool HitTest(Vector2 p) => p.x >= screenRect.x && p.x < screenRect.x + screenRect.width
            && p.y >= screenRect.y && p.y < screenRect.y + screenRect.height;
    }
    public enum TouchPhase { Moved, Stationary }
    public struct Touch {
        public TouchPhase phase;
        public Vector2 position;
    }
    public static class Input {
        public static Dictionary<string, float> axes = new Dictionary<string, float>();
        public static Touch[] touches = new Touch[0];
        /// <summary>
        /// An axis that was never set gives 0 here, unlike Unity, which throws for an axis it has
        /// no setting for.
        /// </summary>
        public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
    }
    public static class Time {
        public static float deltaTime;
    }
    public static class Application {
        public static string loadedLevelName;
        public static void LoadLevel(string name) => loadedLevelName = name;
    }
    public static class PlayerPrefs {
        static readonly Dictionary<string, int> values = new Dictionary<string, int>();
        public static void SetInt(string key, int value) => values[key] = value;
        public static int GetInt(string key) => values.GetValueOrDefault(key);
    }
    public class WaitForSeconds {
        public float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }
    public record struct Vector2(float x, float y);
    public record struct Rect(float x, float y, float width, float height);
    public record struct Color(float r, float g, float b, float a) {
        public static Color green => new Color(0f, 1f, 0f, 1f);
    }
    /// <summary>
    /// Equality is exact field by field, unlike Unity, whose == on Vector3 allows a tiny
    /// difference.
    /// </summary>
    public record struct Vector3(float x, float y, float z) {
        public static Vector3 forward => new Vector3(0f, 0f, 1f);
        public static Vector3 back => new Vector3(0f, 0f, -1f);
        public static Vector3 left => new Vector3(-1f, 0f, 0f);
        public static Vector3 right => new Vector3(1f, 0f, 0f);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
    }
}
