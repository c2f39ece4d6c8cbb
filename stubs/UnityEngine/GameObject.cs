// Stand-in for the Unity engine (UnityEngine): GameObject (active state, components, Find, tag,
// layer, scene) and the engine's object registry (deferred destroys, FindObjectsOfType).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        [SerializeField] private bool m_ActiveSelf = true;
        private Transform m_Transform;
        internal readonly List<Component> m_Components = new List<Component>();
        internal SceneData m_Scene;      // scene of a root object
        internal bool m_IsAssetRoot;     // a prefab asset: never in a scene, never gets messages
        private string m_Tag = "Untagged";

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, EngineObjects.BuildingAsset, (Type[])null) { }
        public GameObject(string name, params Type[] components) : this(name, EngineObjects.BuildingAsset, components) { }

        internal GameObject(string name, bool asset, Type[] components)
        {
            base.name = name ?? "";
            m_IsAssetRoot = asset;
            m_Transform = new Transform();
            m_Transform.m_GameObject = this;
            m_Components.Add(m_Transform);
            if (!asset)
            {
                m_Scene = SceneManager.ActiveSceneData;
                m_Scene.roots.Add(this);
                EngineObjects.Register(this);
            }
            if (components != null) foreach (var t in components) AddComponent(t);
        }

        public Transform transform { get { return m_Transform; } }
        public GameObject gameObject { get { return this; } }

        internal bool IsAsset
        {
            get { var r = m_Transform.root.gameObject; return r.m_IsAssetRoot; }
        }

        /// <summary>
        /// Any int is stored here, including values outside 0 to 31; Unity rejects a layer outside
        /// that range and logs an error instead of storing it.
        /// </summary>
        public int layer { get; set; }
        /// <summary>
        /// Any string is stored as the tag here, and null becomes "Untagged"; Unity throws for a
        /// tag that is not defined in the project's tag list.
        /// </summary>
        public string tag { get { return m_Tag; } set { m_Tag = value ?? "Untagged"; } }
        public bool CompareTag(string t) { return m_Tag == t; }

        public Scene scene
        {
            get
            {
                var r = m_Transform.root.gameObject;
                return r.m_Scene == null ? default(Scene) : new Scene(r.m_Scene);
            }
        }

        public bool activeSelf { get { return m_ActiveSelf; } }
        public bool activeInHierarchy
        {
            get
            {
                if (m_Destroyed || !m_ActiveSelf) return false;
                var p = m_Transform.parent;
                return p == null || p.gameObject.activeInHierarchy;
            }
        }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value) return;
            m_ActiveSelf = value;
            EngineObjects.RefreshHierarchy(this);
        }

        internal void SetActiveSilently(bool value) { m_ActiveSelf = value; }

        // ---- components ---------------------------------------------------------------------

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            if (type == typeof(Transform)) return m_Transform;
            if (type == typeof(RectTransform))
            {
                if (m_Transform is RectTransform) return m_Transform;
                ReplaceTransform(new RectTransform());
                return m_Transform;
            }
            foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                foreach (var rt in new[] { req.m_Type0, req.m_Type1, req.m_Type2 })
                    if (rt != null && !rt.IsAbstract && GetComponent(rt) == null) AddComponent(rt);
            }
            var c = (Component)Activator.CreateInstance(type, true);
            c.m_GameObject = this;
            m_Components.Add(c);
            EngineObjects.RegisterComponent(c);
            c.RefreshState();
            return c;
        }

        internal void ReplaceTransform(Transform t)
        {
            var old = m_Transform;
            t.m_GameObject = this;
            t.CopyFrom(old);
            m_Components[m_Components.IndexOf(old)] = t;
            m_Transform = t;
            var p = old.m_Parent;
            if (p != null) p.m_Children[p.m_Children.IndexOf(old)] = t;
            t.m_Parent = p;
            foreach (var ch in old.m_Children) { ch.m_Parent = t; t.m_Children.Add(ch); }
            old.m_Children.Clear();
            old.m_Destroyed = true;
        }

        public T GetComponent<T>()
        {
            foreach (var c in m_Components) if (c is T && !c.m_Destroyed) return (T)(object)c;
            return default(T);
        }
        public Component GetComponent(Type type)
        {
            foreach (var c in m_Components) if (type.IsInstanceOfType(c) && !c.m_Destroyed) return c;
            return null;
        }
        public T[] GetComponents<T>() { return m_Components.Where(c => !c.m_Destroyed).OfType<T>().ToArray(); }

        internal IEnumerable<GameObject> SelfAndDescendants(bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy) yield break;
            yield return this;
            foreach (var ch in m_Transform.m_Children.ToArray())
                foreach (var g in ch.gameObject.SelfAndDescendants(includeInactive)) yield return g;
        }

        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
        public T GetComponentInChildren<T>(bool includeInactive)
        {
            foreach (var g in SelfAndDescendants(includeInactive))
            {
                var c = g.GetComponent<T>();
                if (c != null) return c;
            }
            return default(T);
        }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            return SelfAndDescendants(includeInactive).SelectMany(g => g.GetComponents<T>()).ToArray();
        }

        /// <summary>
        /// Parents are searched whether or not they are active, so a component on an inactive
        /// object is returned in this stub; Unity's overload without the includeInactive argument
        /// only matches components on active objects.
        /// </summary>
        public T GetComponentInParent<T>()
        {
            for (var t = m_Transform; t != null; t = t.parent)
            {
                var c = t.gameObject.GetComponent<T>();
                if (c != null) return c;
            }
            return default(T);
        }

        // ---- messages -----------------------------------------------------------------------

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            var any = false;
            foreach (var c in m_Components.ToArray())
            {
                // Components are reached whether or not their object is active in the hierarchy;
                // Unity does not send messages to inactive objects.
                if (!(c is MonoBehaviour) || c.m_Destroyed) continue;
                var m = Messages.Find(c.GetType(), methodName, value == null ? 0 : 1) ?? Messages.Find(c.GetType(), methodName, -1);
                if (m == null) continue;
                any = true;
                Messages.Invoke(c, m, value == null ? new object[0] : new[] { value });
            }
            if (!any && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        // ---- find ---------------------------------------------------------------------------

        /// <summary>Finds an active object by name, or by a path "A/B/C" from a root object.</summary>
        public static GameObject Find(string name)
        {
            if (name == null) return null;
            if (name.Contains("/"))
            {
                var trimmed = name.TrimStart('/');
                var first = trimmed.Split('/')[0];
                var rest = trimmed.Substring(first.Length).TrimStart('/');
                foreach (var root in EngineObjects.LiveObjects().Where(g => g.transform.parent == null && g.name == first))
                {
                    var t = rest.Length == 0 ? root.transform : root.transform.Find(rest);
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                }
                return null;
            }
            return EngineObjects.LiveObjects().FirstOrDefault(g => g.name == name && g.activeInHierarchy);
        }
    }

    /// <summary>The engine's registry of live objects and pending destroys.</summary>
    internal static class EngineObjects
    {
        private static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Component> components = new List<Component>();
        private static readonly List<KeyValuePair<Object, float>> pendingDestroy = new List<KeyValuePair<Object, float>>();

        /// <summary>True while the asset loader builds a prefab (new objects are assets then).</summary>
        [ThreadStatic] internal static bool BuildingAsset;

        internal static void Register(GameObject go) { objects.Add(go); }
        internal static void RegisterComponent(Component c) { if (!c.gameObject.IsAsset) components.Add(c); }

        internal static IEnumerable<GameObject> LiveObjects()
        {
            return objects.Where(g => !g.m_Destroyed && !g.IsAsset).ToArray();
        }

        internal static IEnumerable<Object> FindObjects(Type type, bool includeInactive)
        {
            if (type == typeof(GameObject) || type == typeof(Object))
                return LiveObjects().Where(g => includeInactive || g.activeInHierarchy).Cast<Object>().ToArray();
            if (type.IsAssignableFrom(typeof(Transform)) || typeof(Transform).IsAssignableFrom(type))
            {
                return LiveObjects().Where(g => includeInactive || g.activeInHierarchy)
                    .SelectMany(g => g.m_Components.Where(c => !c.m_Destroyed && type.IsInstanceOfType(c))).Cast<Object>().ToArray();
            }
            if (typeof(Component).IsAssignableFrom(type) || type.IsInterface)
            {
                return components.Where(c => !c.m_Destroyed && type.IsInstanceOfType(c) && (includeInactive || c.gameObject.activeInHierarchy))
                    .Cast<Object>().ToArray();
            }
            return new Object[0];
        }

        internal static void Clear()
        {
            // As when the process ends: references still held in static fields now compare equal to null.
            foreach (var go in objects) go.m_Destroyed = true;
            foreach (var c in components) c.m_Destroyed = true;
            objects.Clear();
            components.Clear();
            pendingDestroy.Clear();
        }

        /// <summary>Brings Awake/OnEnable/OnDisable up to date for an object and its children.</summary>
        internal static void RefreshHierarchy(GameObject go)
        {
            if (go.IsAsset) return;
            var active = go.activeInHierarchy;
            foreach (var c in go.m_Components.ToArray())
                if (!c.m_Destroyed) c.RefreshState();
            foreach (var ch in go.transform.m_Children.ToArray())
                RefreshHierarchy(ch.gameObject);
        }

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            if (obj is Transform)
            {
                Debug.LogError("Destroying the transform component is not permitted.");
                return;
            }
            pendingDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
        }

        /// <summary>Destroys the objects whose time has come (the engine does this after the frame's updates).</summary>
        internal static void ProcessPendingDestroys()
        {
            if (pendingDestroy.Count == 0) return;
            var now = Time.time;
            var due = pendingDestroy.Where(p => p.Value <= now).ToList();
            pendingDestroy.RemoveAll(p => p.Value <= now);
            foreach (var p in due) DestroyNow(p.Key);
        }

        internal static void DestroyNow(Object obj)
        {
            if (Object.IsNull(obj)) return;
            var go = obj as GameObject;
            if (go != null) { DestroyGameObject(go); return; }
            var c = obj as Component;
            if (c != null)
            {
                if (c is Transform) { DestroyGameObject(c.gameObject); return; }
                c.OnDestroyInternal();
                c.m_Destroyed = true;
                c.gameObject.m_Components.Remove(c);
                components.Remove(c);
                return;
            }
            var so = obj as ScriptableObject;
            if (so != null) so.Disable();
            obj.m_Destroyed = true;
        }

        private static void DestroyGameObject(GameObject go)
        {
            if (go.m_Destroyed) return;
            // OnDisable/OnDestroy on this object first, then on its children.
            foreach (var c in go.m_Components.ToArray()) c.OnDestroyInternal();
            foreach (var ch in go.transform.m_Children.ToArray()) DestroyGameObject(ch.gameObject);
            var parent = go.transform.m_Parent;
            if (parent != null) parent.m_Children.Remove(go.transform);
            if (go.m_Scene != null) go.m_Scene.roots.Remove(go);
            foreach (var c in go.m_Components) { c.m_Destroyed = true; components.Remove(c); }
            go.m_Destroyed = true;
            objects.Remove(go);
        }

        private static Dictionary<string, Type> typeCache;

        internal static Type FindType(string name)
        {
            if (typeCache == null)
            {
                typeCache = new Dictionary<string, Type>();
                foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
                {
                    Type[] types;
                    try { types = asm.GetTypes(); }
                    catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                    foreach (var t in types)
                    {
                        if (t.FullName == null) continue;
                        typeCache[t.FullName] = t;
                        if (!typeCache.ContainsKey(t.Name)) typeCache[t.Name] = t;
                    }
                }
            }
            Type found;
            return typeCache.TryGetValue(name, out found) ? found : null;
        }
    }
}
