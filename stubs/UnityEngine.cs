// Stand-in for the Unity engine's object model (UnityEngine): objects, components, scripts,
// coroutines, messages and the frame loop. Only the members that src/ and example/ call.
// Engine.RunFrame is the stand-in's own call: the host (example/, tests) drives time with it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine {

    public class Object {
        public string name;
        internal bool destroyed;

        internal virtual bool IsGone() {
            return destroyed;
        }

        // A destroyed object compares equal to null, as in the engine.
        public static bool operator ==(Object a, Object b) {
            bool aNull = (object)a == null || a.IsGone();
            bool bNull = (object)b == null || b.IsGone();
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) {
            return !(a == b);
        }

        public static implicit operator bool(Object o) {
            return o != null;
        }

        public override bool Equals(object o) {
            return o is Object other ? this == other : base.Equals(o);
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
            // Only a GameObject can be cloned: any other Object fails this cast, whereas Unity
            // also clones a component's object. The rotation is ignored and child objects are not
            // copied, both unlike Unity.
            GameObject source = (GameObject)original;
            GameObject copy = new GameObject(source.name + "(Clone)", false);
            copy.layer = source.layer;
            copy.transform.position = position;
            foreach (Component c in source.components) {
                if (c is Transform) continue;
                Component clone = c.CopyComponent();
                clone.gameObject = copy;
                copy.components.Add(clone);
            }
            copy.SetActive(source.activeSelf);
            return copy;
        }

        public static void Destroy(Object obj) {
            Destroy(obj, 0);
        }

        public static void Destroy(Object obj, float t) {
            Engine.pendingDestroys.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
        }

        /// <summary>
        /// A destroyed component stays in its object's list, so GetComponent still returns it,
        /// though it compares equal to null. A destroyed object's children stay in the scene. Unity
        /// removes both, and here no OnDisable or OnDestroy runs.
        /// </summary>
        internal void DestroyNow() {
            destroyed = true;
            Engine.scene.Remove(this as GameObject);
        }
    }

    public class GameObject : Object {
        public int layer;
        internal List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name) : this(name, true) {
        }

        internal GameObject(string name, bool active) {
            this.name = name;
            this.active = active;
            components.Add(new Transform { gameObject = this });
            Engine.scene.Add(this);
        }

        public GameObject gameObject {
            get { return this; }
        }

        public Transform transform {
            get { return (Transform)components[0]; }
        }

        public bool activeSelf {
            get { return active; }
        }

        public bool activeInHierarchy {
            get {
                Transform parent = transform.parent;
                return active && !destroyed && (parent == null || parent.gameObject.activeInHierarchy);
            }
        }

        public void SetActive(bool value) {
            if (active == value) return;
            // Deactivating calls no OnDisable, unlike Unity.
            active = value;
            if (value && activeInHierarchy) {
                foreach (Component c in components.ToArray()) {
                    MonoBehaviour b = c as MonoBehaviour;
                    if (b != null) b.Wake();
                }
            }
        }

        public T AddComponent<T>() where T : Component, new() {
            T c = new T();
            c.gameObject = this;
            if (c is Transform) {
                components[0] = c;
            } else {
                components.Add(c);
            }
            MonoBehaviour b = c as MonoBehaviour;
            if (b != null && activeInHierarchy) b.Wake();
            return c;
        }

        public T GetComponent<T>() where T : class {
            foreach (Component c in components) {
                if (c is T) return c as T;
            }
            return null;
        }

        public void SendMessage(string methodName) {
            Send(methodName, new object[0]);
        }

        public void SendMessage(string methodName, object value) {
            Send(methodName, new object[] { value });
        }

        void Send(string methodName, object[] args) {
            bool received = false;
            foreach (Component c in components.ToArray()) {
                if (c is MonoBehaviour && Engine.Call(c, methodName, args)) received = true;
            }
            if (!received) Debug.LogError("SendMessage " + methodName + " has no receiver on " + name + "!");
        }
    }

    public class Component : Object {
        public GameObject gameObject;

        internal override bool IsGone() {
            return destroyed || gameObject == null;
        }

        public Transform transform {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>() where T : class {
            return gameObject.GetComponent<T>();
        }

        public void SendMessage(string methodName) {
            gameObject.SendMessage(methodName);
        }

        public void SendMessage(string methodName, object value) {
            gameObject.SendMessage(methodName, value);
        }

        internal virtual Component CopyComponent() {
            return (Component)MemberwiseClone();
        }
    }

    public class Transform : Component {
        Vector3 localPos;
        Transform parentTransform;

        public Transform parent {
            get { return parentTransform; }
        }

        public Vector3 position {
            // Only the parent's position counts: there is no rotation or scale here, which Unity
            // would also apply.
            get { return parentTransform == null ? localPos : parentTransform.position + localPos; }
            set { localPos = parentTransform == null ? value : value - parentTransform.position; }
        }

        public Vector3 localPosition {
            get { return localPos; }
            set { localPos = value; }
        }

        // The world position stays where it is, as in the engine.
        public void SetParent(Transform newParent) {
            Vector3 world = position;
            parentTransform = newParent;
            position = world;
        }
    }

    public class RectTransform : Transform {
    }

    public class Behaviour : Component {
        /// <summary>
        /// Changing this calls neither OnEnable nor OnDisable, unlike Unity.
        /// </summary>
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour {
        bool awoken;
        internal bool started;

        internal override Component CopyComponent() {
            MonoBehaviour copy = (MonoBehaviour)base.CopyComponent();
            copy.awoken = false;
            copy.started = false;
            return copy;
        }

        internal void Wake() {
            if (!awoken) {
                awoken = true;
                Engine.Call(this, "Awake", null);
            }
            if (enabled) Engine.Call(this, "OnEnable", null);
        }

        // Runs the routine at once up to its first yield; Engine.RunFrame resumes it later.
        public Coroutine StartCoroutine(IEnumerator routine) {
            Coroutine c = new Coroutine { owner = this, routine = routine };
            Engine.Step(c);
            return c;
        }

        public static void print(object message) {
            Debug.Log(message);
        }
    }

    public class Coroutine {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal float resumeAt;
    }

    public class WaitForSeconds {
        internal float seconds;

        public WaitForSeconds(float seconds) {
            this.seconds = seconds;
        }
    }

    public static class Engine {
        internal static List<GameObject> scene = new List<GameObject>();
        internal static List<Coroutine> coroutines = new List<Coroutine>();
        internal static List<KeyValuePair<Object, float>> pendingDestroys = new List<KeyValuePair<Object, float>>();

        // One frame of the given length: Start on scripts not yet started, Update on every active,
        // enabled script, then the coroutines and delayed destroys that are due.
        public static void RunFrame(float seconds) {
            Time.deltaTime = seconds;
            Time.time += seconds;
            List<MonoBehaviour> running = new List<MonoBehaviour>();
            foreach (GameObject go in scene.ToArray()) {
                if (!go.activeInHierarchy) continue;
                foreach (Component c in go.components) {
                    MonoBehaviour b = c as MonoBehaviour;
                    if (b != null && b.enabled) running.Add(b);
                }
            }
            foreach (MonoBehaviour b in running) {
                if (!b.started) {
                    b.started = true;
                    Call(b, "Start", null);
                }
            }
            foreach (MonoBehaviour b in running) {
                if (b.gameObject != null && b.gameObject.activeInHierarchy && b.enabled) Call(b, "Update", null);
            }
            foreach (Coroutine c in coroutines.ToArray()) {
                if (c.owner == null || !c.owner.gameObject.activeInHierarchy) {
                    coroutines.Remove(c);
                } else if (c.resumeAt <= Time.time) {
                    coroutines.Remove(c);
                    Step(c);
                }
            }
            foreach (KeyValuePair<Object, float> d in pendingDestroys.ToArray()) {
                if (d.Value <= Time.time) {
                    pendingDestroys.Remove(d);
                    d.Key.DestroyNow();
                }
            }
        }

        internal static void Step(Coroutine c) {
            if (!c.routine.MoveNext()) return;
            // Anything but WaitForSeconds, a nested coroutine included, resumes on the next frame,
            // whereas Unity waits for a yielded coroutine to finish.
            WaitForSeconds wait = c.routine.Current as WaitForSeconds;
            c.resumeAt = Time.time + (wait != null ? wait.seconds : 0);
            coroutines.Add(c);
        }

        // Calls a script's method by name, private ones included, as the engine does for its
        // messages; false when the script has no such method.
        internal static bool Call(Component target, string methodName, object[] args) {
            int count = args == null ? 0 : args.Length;
            for (Type t = target.GetType(); t != null; t = t.BaseType) {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
                    if (m.Name != methodName || m.GetParameters().Length != count) continue;
                    try {
                        m.Invoke(target, args);
                    } catch (TargetInvocationException e) {
                        ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    }
                    return true;
                }
            }
            return false;
        }
    }

    public static class Resources {
        static Dictionary<string, Object> assets = new Dictionary<string, Object>();

        // Stand-in only: the host registers a prefab under its path; it leaves the scene.
        public static void Add(string path, GameObject prefab) {
            Engine.scene.Remove(prefab);
            assets[path] = prefab;
        }

        // A path with no prefab gives a blank placeholder named after it.
        public static Object Load(string path) {
            Object found;
            if (!assets.TryGetValue(path, out found)) {
                // Unity returns null for a path with no asset.
                GameObject blank = new GameObject(path.Substring(path.LastIndexOf('/') + 1));
                Add(path, blank);
                found = blank;
            }
            return found;
        }
    }

    public class Camera : Behaviour {
        public static Camera main {
            // Unity picks the enabled camera tagged MainCamera. Here it is the first camera on an
            // active object, enabled or not.
            get {
                foreach (GameObject go in Engine.scene) {
                    Camera c = go.GetComponent<Camera>();
                    if (c != null && go.activeInHierarchy) return c;
                }
                return null;
            }
        }
    }

    public class Sprite : Object {
    }

    public class SpriteRenderer : Component {
        public Sprite sprite;
    }

    public class Animator : Behaviour {
        public string playing;

        public void Play(string stateName) {
            playing = stateName;
        }
    }

    // No renderer here: a legacy animation shows nothing.
    public class Animation : Behaviour {
        public void Play() {
        }

        public void Stop() {
        }
    }

    public class AudioClip : Object {
    }

    // No sound device here: a one-shot plays nothing.
    public class AudioSource : Behaviour {
        public void PlayOneShot(AudioClip clip, float volumeScale) {
        }
    }

    public class BoxCollider2D : Behaviour {
        public Vector2 size = new Vector2(1, 1);
    }
}
