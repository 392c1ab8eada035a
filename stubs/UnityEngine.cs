// Stand-in for the Unity engine (UnityEngine): only the objects, components, maths, time, coroutines
// and PlayerPrefs that the game's scripts call, following Unity's rules for Awake, Start, Update and
// coroutines. Host is the little that the start needs in Unity's place: the scene list, loading a
// scene, a frame step and quitting. Not Unity's code; nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject copy = Host.Clone(original, null);
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            Host.Wake(copy);
            return copy;
        }

        public static GameObject Instantiate(GameObject original, Transform parent)
        {
            GameObject copy = Host.Clone(original, parent);
            Host.Wake(copy);
            return copy;
        }

        /// <summary>
        /// Destruction takes effect at once here, taking the object out of the scene and marking it
        /// and all its children and components as destroyed. Unity waits until after the current
        /// Update loop before it destroys an object.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj is GameObject go)
            {
                go.transform.SetParent(null, false);
                Host.roots.Remove(go);
                foreach (GameObject each in Host.Tree(go)) { each.destroyed = true; each.components.ForEach(c => c.destroyed = true); }
            }
            else if (obj is Component c)
            {
                c.gameObject.components.Remove(c);
                c.destroyed = true;
            }
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        /// <summary>A new object at the scene's root; a RectTransform among the types makes it a UI object.</summary>
        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            // Only RectTransform is looked for among the types and all other types are ignored
            // here, while Unity adds each listed type as a component.
            Attach(components.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform());
            Host.roots.Add(this);
        }

        public Transform transform => (Transform)components[0];
        public GameObject gameObject => this;
        public bool activeSelf => active;
        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            active = value;
            if (value) Host.Wake(this);
        }

        public T GetComponent<T>() where T : Component => (T)components.FirstOrDefault(c => c is T);

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            Attach(component);
            Host.Wake(this);
            return component;
        }

        internal void Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
        }

        public static GameObject FindGameObjectWithTag(string tag) => Host.Tree().FirstOrDefault(g => g.tag == tag && g.activeInHierarchy);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
        internal Component Copy() => (Component)MemberwiseClone();
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
        Quaternion local = Quaternion.identity;
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        public Transform parent => parentTransform;
        public Transform GetChild(int index) => children[index];

        public Vector3 position
        {
            // World position here is the parent's position plus localPosition, ignoring the
            // parent's rotation and scale, which Unity applies.
            get => parentTransform == null ? localPosition : parentTransform.position + localPosition;
            set => localPosition = parentTransform == null ? value : value - parentTransform.position;
        }

        // Rotations are kept normalised, as Unity keeps them.
        public Quaternion localRotation { get => local; set => local = value.normalized; }
        public Quaternion rotation
        {
            get => parentTransform == null ? local : parentTransform.rotation * local;
            set => localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value;
        }

        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            Vector3 world = position;
            Quaternion worldRotation = rotation;
            if (parentTransform != null) parentTransform.children.Remove(this); else Host.roots.Remove(gameObject);
            parentTransform = newParent;
            if (newParent != null) newParent.children.Add(this); else Host.roots.Add(gameObject);
            if (worldPositionStays)
            {
                position = world;
                rotation = worldRotation;
            }
        }

        public void Rotate(float xAngle, float yAngle, float zAngle) => localRotation = local * Quaternion.Euler(xAngle, yAngle, zAngle);
        /// <summary>
        /// Translate here adds the vector to localPosition as it is, while Unity by default moves
        /// along the object's own rotated axes (Space.Self).
        /// </summary>
        public void Translate(Vector3 translation) => localPosition = localPosition + translation;
    }

    public class RectTransform : Transform
    {
        /// <summary>
        /// anchoredPosition here is a separate field with no link to position, while in Unity it is
        /// tied to the transform's place inside its parent.
        /// </summary>
        public Vector2 anchoredPosition;
    }

    public class MonoBehaviour : Component
    {
        internal bool awoken, started;

        public Coroutine StartCoroutine(IEnumerator routine) => Host.Run(this, routine, null);
        public Coroutine StartCoroutine(string methodName) => StartCoroutine(methodName, null);

        public Coroutine StartCoroutine(string methodName, object value)
        {
            MethodInfo method = Host.Method(GetType(), methodName);
            object[] args = method.GetParameters().Length == 0 ? null : new[] { value };
            return Host.Run(this, (IEnumerator)method.Invoke(this, args), methodName);
        }

        /// <summary>Stops the coroutines of this script that were started under that name.</summary>
        public void StopCoroutine(string methodName) => Host.coroutines.ForEach(c => c.stopped |= c.owner == this && c.name == methodName);

        public static void print(object message) => Debug.Log(message);
    }

    public class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal string name;
        internal long resumeFrame;
        internal bool stopped;
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class AsyncOperation
    {
        internal int scene, steps;
        public float progress;
        public bool isDone;
    }

    /// <summary>
    /// Unity's part: the scenes that the start registers, loading one, running frames of 1/60 s and
    /// quitting. Messages (Awake, Start, Update, OnApplicationPause) are found by name, as Unity does.
    /// </summary>
    public static class Host
    {
        public static readonly List<Action> Scenes = new List<Action>();
        public static string SavePath = "PlayerPrefs.json";
        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static long frame;
        static AsyncOperation loadingOperation;
        static bool loading;

        /// <summary>Reads the save that the last run wrote and loads scene 0.</summary>
        public static void Boot()
        {
            PlayerPrefs.values.Clear();
            if (File.Exists(SavePath))
                foreach (var pair in JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(SavePath))) PlayerPrefs.values[pair.Key] = pair.Value;
            LoadScene(0);
        }

        /// <summary>Writes PlayerPrefs to disk, as Unity does when the program quits.</summary>
        public static void Quit() => File.WriteAllText(SavePath, JsonSerializer.Serialize(PlayerPrefs.values));

        /// <summary>Every object of the scene, active or not, parents before children.</summary>
        public static List<GameObject> Tree(GameObject top = null)
        {
            var all = new List<GameObject>();
            void Walk(GameObject go) { all.Add(go); go.transform.children.ForEach(t => Walk(t.gameObject)); }
            if (top != null) Walk(top); else roots.ForEach(Walk);
            return all;
        }

        public static List<MonoBehaviour> Scripts() => Tree().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();

        /// <summary>Takes an object out of the scene, as a prefab asset that is only cloned.</summary>
        public static GameObject Asset(GameObject go)
        {
            roots.Remove(go);
            return go;
        }

        /// <summary>Sends a message to every active script that has a method of that name.</summary>
        public static void Send(string message, params object[] args)
        {
            foreach (MonoBehaviour script in Scripts()) Call(script, message, args);
        }

        public static void Frame()
        {
            frame++;
            List<MonoBehaviour> scripts = Scripts();
            foreach (MonoBehaviour script in scripts.Where(s => !s.started))
            {
                Awake(script);
                script.started = true;
                Call(script, "Start");
            }
            foreach (MonoBehaviour script in scripts.Where(s => !s.destroyed && s.gameObject.activeInHierarchy)) Call(script, "Update");
            foreach (Coroutine co in coroutines.ToList().Where(c => c.resumeFrame <= frame && !c.stopped && !c.owner.destroyed)) Step(co);
            coroutines.RemoveAll(c => c.stopped || c.owner.destroyed);
            foreach (Rigidbody body in Tree().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<Rigidbody>()))
                body.transform.position = body.transform.position + body.velocity * Time.deltaTime;
            if (loadingOperation != null)
            {
                // 0.3, 0.6, 0.9, a frame at 0.9, then the scene.
                if (++loadingOperation.steps <= 4)
                {
                    loadingOperation.progress = Math.Min(0.9f, loadingOperation.steps * 0.3f);
                }
                else
                {
                    AsyncOperation done = loadingOperation;
                    loadingOperation = null;
                    LoadScene(done.scene);
                    done.isDone = true;
                }
            }
        }

        internal static AsyncOperation LoadAsync(int scene) => loadingOperation = new AsyncOperation { scene = scene };

        static void LoadScene(int index)
        {
            foreach (GameObject go in roots.ToList()) Object.Destroy(go);
            coroutines.Clear();
            loading = true;
            Scenes[index]();
            loading = false;
            roots.ToList().ForEach(Wake);
        }

        /// <summary>Awake for the scripts of an active object and its children, unless a scene is being built.</summary>
        internal static void Wake(GameObject go)
        {
            if (loading || !go.activeInHierarchy) return;
            foreach (GameObject each in Tree(go).Where(g => g.activeInHierarchy))
                each.components.OfType<MonoBehaviour>().ToList().ForEach(Awake);
        }

        static void Awake(MonoBehaviour script)
        {
            if (script.awoken) return;
            script.awoken = true;
            Call(script, "Awake");
        }

        internal static GameObject Clone(GameObject original, Transform parent)
        {
            var copy = new GameObject(original.name) { tag = original.tag };
            copy.components.Clear();
            foreach (Component component in original.components)
            {
                Component each = component is Transform t ? (Transform)(t is RectTransform ? new RectTransform() : new Transform()) : component.Copy();
                if (each is MonoBehaviour script) script.awoken = script.started = false;
                copy.Attach(each);
            }
            copy.transform.SetParent(parent, false);
            copy.transform.localPosition = original.transform.localPosition;
            copy.transform.localRotation = original.transform.localRotation;
            foreach (Transform child in original.transform.children) Clone(child.gameObject, copy.transform);
            if (!original.activeSelf) copy.SetActive(false);
            return copy;
        }

        internal static MethodInfo Method(Type type, string name) => type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

        static void Call(MonoBehaviour script, string name, params object[] args)
        {
            MethodInfo method = Method(script.GetType(), name);
            if (method == null) return;
            try
            {
                method.Invoke(script, method.GetParameters().Length == 0 ? null : args);
            }
            catch (TargetInvocationException e)
            {
                // As in Unity, a script's exception is logged and the frame goes on.
                Console.Error.WriteLine(e.InnerException);
            }
        }

        internal static Coroutine Run(MonoBehaviour owner, IEnumerator routine, string name)
        {
            var co = new Coroutine { owner = owner, routine = routine, name = name };
            coroutines.Add(co);
            Step(co);
            return co;
        }

        // Runs a coroutine to its next yield: null waits a frame, WaitForSeconds counts game time.
        static void Step(Coroutine co)
        {
            try
            {
                if (!co.routine.MoveNext())
                {
                    co.stopped = true;
                    return;
                }
            }
            catch (Exception e)
            {
                // As in Unity, the exception is logged and the coroutine ends.
                Console.Error.WriteLine(e);
                co.stopped = true;
                return;
            }
            long frames = co.routine.Current is WaitForSeconds wait ? (long)Math.Ceiling(wait.seconds * 60 - 0.001) : 1;
            co.resumeFrame = frame + Math.Max(1, frames);
        }
    }

    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, string> values = new Dictionary<string, string>();
        public static bool HasKey(string key) => values.ContainsKey(key);
        public static string GetString(string key) => values.TryGetValue(key, out string value) ? value : "";
        public static void SetString(string key, string value) => values[key] = value;
    }

    public static class JsonUtility
    {
        static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };
        /// <summary>
        /// System.Text.Json with IncludeFields writes public properties as well as public fields,
        /// while Unity's JsonUtility writes only serializable fields and skips properties.
        /// </summary>
        public static string ToJson(object obj) => JsonSerializer.Serialize(obj, obj.GetType(), options);
        public static T FromJson<T>(string json) => JsonSerializer.Deserialize<T>(json, options);
    }

    public static class Time
    {
        /// <summary>
        /// Fixed at 1/60 s here, while Unity gives the time the last frame actually took.
        /// </summary>
        public static float deltaTime => 1f / 60f;
    }

    public static class Screen
    {
        /// <summary>
        /// A fixed 1080 × 1920 here, while Unity reports the real screen's size.
        /// </summary>
        public static int width => 1080;
        public static int height => 1920;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Mathf
    {
        public static float Abs(float f) => Math.Abs(f);
        public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
        public static int RoundToInt(float f) => (int)Math.Round(f);
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();
        public static int Range(int minInclusive, int maxExclusive) => random.Next(minInclusive, maxExclusive);
        public static float Range(float minInclusive, float maxInclusive) => minInclusive + (float)random.NextDouble() * (maxInclusive - minInclusive);
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 zero => new Vector2(0, 0);
        public float magnitude => MathF.Sqrt(x * x + y * y);
        public static float Distance(Vector2 a, Vector2 b) => new Vector2(a.x - b.x, a.y - b.y).magnitude;
        public static Vector2 operator *(Vector2 a, float d) => new Vector2(a.x * d, a.y * d);
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 zero => new Vector3(0, 0, 0);
        public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
        public Vector3 normalized => magnitude > 1e-5f ? this / magnitude : zero;
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator -(Vector3 a) => new Vector3(-a.x, -a.y, -a.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);
        public static float Distance(Vector3 a, Vector3 b) => (a - b).magnitude;
        public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f);
    }

    public struct Quaternion
    {
        public float x, y, z, w;
        public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
        public static Quaternion identity => new Quaternion(0, 0, 0, 1);

        public Quaternion normalized
        {
            get
            {
                float n = MathF.Sqrt(x * x + y * y + z * z + w * w);
                return n < 1e-9f ? identity : new Quaternion(x / n, y / n, z / n, w / n);
            }
        }

        /// <summary>The angles in degrees, 0 to 360, that Euler turns back into this rotation.</summary>
        public Vector3 eulerAngles
        {
            get
            {
                static float Degrees(float radians) => (radians * 180f / MathF.PI + 360f) % 360f;
                return new Vector3(Degrees(MathF.Asin(Math.Clamp(2 * (w * x - y * z), -1f, 1f))),
                    Degrees(MathF.Atan2(2 * (x * z + w * y), 1 - 2 * (x * x + y * y))),
                    Degrees(MathF.Atan2(2 * (x * y + w * z), 1 - 2 * (x * x + z * z))));
            }
        }

        public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
            a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
            a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
            a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
            a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

        /// <summary>Degrees about z, then x, then y, as Unity applies them.</summary>
        public static Quaternion Euler(float x, float y, float z)
        {
            static Quaternion About(float degrees, float ax, float ay, float az)
            {
                float half = degrees * MathF.PI / 360f, s = MathF.Sin(half);
                return new Quaternion(ax * s, ay * s, az * s, MathF.Cos(half));
            }
            return About(y, 0, 1, 0) * About(x, 1, 0, 0) * About(z, 0, 0, 1);
        }

        public static Quaternion Euler(Vector3 euler) => Euler(euler.x, euler.y, euler.z);
        public static Quaternion Inverse(Quaternion q) => new Quaternion(-q.x, -q.y, -q.z, q.w);

        public static Quaternion Lerp(Quaternion a, Quaternion b, float t)
        {
            t = Math.Clamp(t, 0f, 1f);
            float sign = a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w < 0 ? -1 : 1;
            return new Quaternion(a.x + (sign * b.x - a.x) * t, a.y + (sign * b.y - a.y) * t, a.z + (sign * b.z - a.z) * t, a.w + (sign * b.w - a.w) * t).normalized;
        }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a = 1f) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color white => new Color(1, 1, 1);
    }

    public class Rigidbody : Component
    {
        /// <summary>
        /// Host.Frame moves a body by velocity · deltaTime every frame, with no gravity. Unity's
        /// Rigidbody uses gravity by default and moves on physics steps.
        /// </summary>
        public Vector3 velocity;
        /// <summary>A force on a body of mass 1 over one frame.</summary>
        public void AddForce(Vector3 force) => velocity = velocity + force * Time.deltaTime;
        /// <summary>
        /// The body is placed at once here, while Unity moves it during the next physics step.
        /// </summary>
        public void MovePosition(Vector3 position) => transform.position = position;
    }

    public class Sprite : Object { }

    public class SpriteRenderer : Component
    {
        public Color color = Color.white;
    }

    public class Animator : Component
    {
        /// <summary>The state last played.</summary>
        public string state;
        public void Play(string stateName) => state = stateName;
    }

    public class AudioClip : Object
    {
        public float length;
    }

    public class AudioSource : Component
    {
        public AudioClip clip;
        public float time;
        public bool mute;
        /// <summary>Set by Play; nothing is played, so a clip never ends here.</summary>
        public bool isPlaying { get; private set; }
        public void Play() { time = 0; isPlaying = true; }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Progress rises over a few frames to 0.9, then scene sceneBuildIndex replaces the current one.</summary>
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) => Host.LoadAsync(sceneBuildIndex);
    }
}
