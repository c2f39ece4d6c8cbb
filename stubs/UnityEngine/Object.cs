// Stand-in for the Unity engine (UnityEngine): Object (null semantics of destroyed objects,
// Instantiate with field copying and reference remapping, deferred Destroy, DontDestroyOnLoad,
// FindObjectOfType), Component, Behaviour, ScriptableObject.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Gives engine objects Unity's null semantics: an Object counts as null once m_Destroyed is
    /// set, through ==, != and the bool conversion. Instantiate hands off to ObjectCloner, Destroy
    /// and DestroyImmediate to EngineObjects, and FindObjectOfType searches EngineObjects.
    /// Behaviour.RefreshState sends Awake once, then OnEnable or OnDisable as the enabled flag and
    /// ShouldBeAwake change, and OnDestroyInternal sends OnDisable and OnDestroy. Messages finds
    /// message methods by reflection, caching the lookup per type, name and argument count, logs
    /// exceptions thrown inside the called method instead of rethrowing them, and starts a
    /// coroutine when a MonoBehaviour's message returns an IEnumerator.
    /// </summary>
    [Flags]
    public enum HideFlags
    {
        None = 0, HideInHierarchy = 1, HideInInspector = 2, DontSaveInEditor = 4, NotEditable = 8,
        DontSaveInBuild = 16, DontUnloadUnusedAsset = 32, DontSave = 52, HideAndDontSave = 61
    }

    public class Object
    {
        private static int nextInstanceId = 1;
        private int m_InstanceID = nextInstanceId++;
        private string m_Name = "";
        internal bool m_Destroyed;

        public HideFlags hideFlags { get; set; }

        public virtual string name { get { return m_Name; } set { m_Name = value ?? ""; } }

        public int GetInstanceID() { return m_InstanceID; }
        internal void RenewInstanceId() { m_InstanceID = nextInstanceId++; m_Destroyed = false; }

        internal static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.m_Destroyed; }

        public static bool operator ==(Object a, Object b)
        {
            var an = IsNull(a); var bn = IsNull(b);
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return !IsNull(o); }

        public override bool Equals(object other)
        {
            var o = other as Object;
            if (other != null && o == null) return false;
            return this == o;
        }
        public override int GetHashCode() { return m_InstanceID; }
        public override string ToString() { return IsNull(this) ? "null" : name + " (" + GetType().FullName + ")"; }

        // ---- Instantiate --------------------------------------------------------------------

        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }
        public static T Instantiate<T>(T original, Transform parent) where T : Object { return Instantiate(original, parent, false); }
        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object
        {
            return (T)Instantiate((Object)original, parent, worldPositionStays);
        }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            return (T)Instantiate((Object)original, position, rotation);
        }

        public static Object Instantiate(Object original) { return ObjectCloner.Clone(original, null, false, null, null); }
        public static Object Instantiate(Object original, Transform parent, bool instantiateInWorldSpace)
        {
            return ObjectCloner.Clone(original, parent, instantiateInWorldSpace, null, null);
        }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            return ObjectCloner.Clone(original, null, true, position, rotation);
        }

        // ---- Destroy ------------------------------------------------------------------------

        /// <summary>Destroys the object after the current frame's updates (or after t seconds).</summary>
        public static void Destroy(Object obj, float t)
        {
            if (IsNull(obj)) return;
            EngineObjects.ScheduleDestroy(obj, t);
        }
        public static void Destroy(Object obj) { Destroy(obj, 0f); }

        public static void DestroyImmediate(Object obj) { DestroyImmediate(obj, false); }
        /// <summary>
        /// allowDestroyingAssets is ignored in this stub, so assets are destroyed like scene
        /// objects; Unity refuses to destroy an asset and logs an error unless that flag is true.
        /// </summary>
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
        {
            if (IsNull(obj)) return;
            EngineObjects.DestroyNow(obj);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            if (IsNull(target)) return;
            GameObject go = target as GameObject;
            if (go == null && target is Component) go = ((Component)target).gameObject;
            if (go == null) return;
            var root = go.transform.root.gameObject;
            SceneManagement.SceneManager.MoveToDontDestroyOnLoad(root);
        }

        // ---- Find ---------------------------------------------------------------------------

        public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
        public static Object FindObjectOfType(Type type) { return EngineObjects.FindObjects(type, false).FirstOrDefault(); }
        public static T[] FindObjectsOfType<T>() where T : Object { return EngineObjects.FindObjects(typeof(T), false).Cast<T>().ToArray(); }
    }

    public class Component : Object
    {
        internal GameObject m_GameObject;

        public GameObject gameObject { get { return m_GameObject; } }
        public Transform transform { get { return m_GameObject == null ? null : m_GameObject.transform; } }
        public override string name
        {
            get { return m_GameObject != null ? m_GameObject.name : base.name; }
            set { if (m_GameObject != null) m_GameObject.name = value; else base.name = value; }
        }
        public bool CompareTag(string t) { return m_GameObject.CompareTag(t); }

        public T GetComponent<T>() { return m_GameObject.GetComponent<T>(); }
        public T[] GetComponents<T>() { return m_GameObject.GetComponents<T>(); }
        public T GetComponentInChildren<T>() { return m_GameObject.GetComponentInChildren<T>(); }
        public T GetComponentInChildren<T>(bool includeInactive) { return m_GameObject.GetComponentInChildren<T>(includeInactive); }
        public T[] GetComponentsInChildren<T>() { return m_GameObject.GetComponentsInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return m_GameObject.GetComponentsInChildren<T>(includeInactive); }
        public T GetComponentInParent<T>() { return m_GameObject.GetComponentInParent<T>(); }

        // Called when the component is attached; Behaviours run their messages from here.
        internal virtual void RefreshState() { }
        internal virtual void OnDestroyInternal() { }
    }

    public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }

    public class Behaviour : Component
    {
        [SerializeField] private bool m_Enabled = true;
        internal bool m_Awoken;
        internal bool m_Running;

        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value) return;
                m_Enabled = value;
                RefreshState();
            }
        }

        public bool isActiveAndEnabled { get { return m_Running; } }

        internal void SetEnabledSilently(bool value) { m_Enabled = value; }

        internal bool ShouldBeAwake
        {
            get { return !m_Destroyed && m_GameObject != null && !m_GameObject.IsAsset && m_GameObject.activeInHierarchy; }
        }

        internal override void RefreshState()
        {
            if (ShouldBeAwake && !m_Awoken)
            {
                m_Awoken = true;
                Messages.Send(this, "Awake");
            }
            var run = m_Enabled && ShouldBeAwake;
            if (run && !m_Running)
            {
                m_Running = true;
                OnBecameRunning();
                Messages.Send(this, "OnEnable");
            }
            else if (!run && m_Running)
            {
                m_Running = false;
                Messages.Send(this, "OnDisable");
                OnStoppedRunning();
            }
        }

        internal virtual void OnBecameRunning() { }
        internal virtual void OnStoppedRunning() { }

        internal override void OnDestroyInternal()
        {
            if (m_Running)
            {
                m_Running = false;
                Messages.Send(this, "OnDisable");
                OnStoppedRunning();
            }
            if (m_Awoken) Messages.Send(this, "OnDestroy");
        }
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject { return (T)CreateInstance(typeof(T)); }
        public static ScriptableObject CreateInstance(Type type)
        {
            var so = (ScriptableObject)Activator.CreateInstance(type, true);
            so.name = "";
            so.Enable();
            return so;
        }

        private bool m_Enabled;

        /// <summary>Runs Awake and OnEnable once, after the fields were filled.</summary>
        internal void Enable()
        {
            if (m_Enabled) return;
            m_Enabled = true;
            Messages.Send(this, "Awake");
            Messages.Send(this, "OnEnable");
        }

        internal void Disable()
        {
            if (!m_Enabled) return;
            m_Enabled = false;
            Messages.Send(this, "OnDisable");
            Messages.Send(this, "OnDestroy");
        }
    }

    /// <summary>Calls the engine messages (Awake, Update, ...) on scripts by reflection.</summary>
    internal static class Messages
    {
        private static readonly Dictionary<Type, Dictionary<string, MethodInfo>> cache =
            new Dictionary<Type, Dictionary<string, MethodInfo>>();

        /// <summary>The message method: an instance method of that name taking argCount parameters
        /// (-1: any count, fewest first), looked up from the most derived class down.</summary>
        internal static MethodInfo Find(Type type, string name, int argCount = 0)
        {
            Dictionary<string, MethodInfo> byName;
            if (!cache.TryGetValue(type, out byName)) cache[type] = byName = new Dictionary<string, MethodInfo>();
            var key = name + "/" + argCount;
            MethodInfo m;
            if (byName.TryGetValue(key, out m)) return m;
            for (var t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .Where(x => x.Name == name && !x.IsGenericMethodDefinition && (argCount < 0 || x.GetParameters().Length == argCount))
                    .OrderBy(x => x.GetParameters().Length).FirstOrDefault();
                if (m != null) break;
            }
            byName[key] = m;
            return m;
        }

        /// <summary>Sends a message; exceptions are logged as Unity does, not thrown.</summary>
        internal static object Send(Object target, string name, params object[] args)
        {
            var m = Find(target.GetType(), name, args == null ? 0 : args.Length);
            if (m == null && args != null && args.Length > 0) m = Find(target.GetType(), name, 0);
            if (m == null) return null;
            return Invoke(target, m, args);
        }

        internal static object Invoke(Object target, MethodInfo m, object[] args)
        {
            var ps = m.GetParameters();
            var call = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
                call[i] = args != null && i < args.Length ? args[i] : (ps[i].HasDefaultValue ? ps[i].DefaultValue : null);
            try
            {
                var result = m.Invoke(target, call);
                var routine = result as IEnumerator;
                var mb = target as MonoBehaviour;
                if (routine != null && mb != null) mb.StartCoroutine(routine);
                return result;
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e, target);
                return null;
            }
        }
    }
}
