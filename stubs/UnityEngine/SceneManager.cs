// Stand-in for the Unity engine (UnityEngine.SceneManagement): scenes that the host registers by
// name with a builder callback; single and additive loads (sync and async), unloads, the active
// scene, DontDestroyOnLoad, and the sceneLoaded/sceneUnloaded/activeSceneChanged events.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single = 0, Additive = 1 }

    internal sealed class SceneData
    {
        private static int nextHandle = 1;
        internal readonly int handle = nextHandle++;
        internal string name;
        internal string path;
        internal int buildIndex = -1;
        internal bool isLoaded;
        internal readonly List<GameObject> roots = new List<GameObject>();
    }

    public struct Scene
    {
        internal readonly SceneData data;
        internal Scene(SceneData data) { this.data = data; }

        public string name { get { return data == null ? null : data.name; } }
        public bool isLoaded { get { return data != null && data.isLoaded; } }
        public int handle { get { return data == null ? 0 : data.handle; } }

        public GameObject[] GetRootGameObjects()
        {
            return data == null ? new GameObject[0] : data.roots.Where(g => !g.m_Destroyed).ToArray();
        }

        public override bool Equals(object o) { return o is Scene && ((Scene)o).data == data; }
        public override int GetHashCode() { return handle; }
    }

    public static class SceneManager
    {
        private class Registration
        {
            public string name;
            public int buildIndex;
            public Action<Scene> builder;
        }

        private static readonly List<Registration> registered = new List<Registration>();
        private static readonly List<SceneData> loaded = new List<SceneData>();
        private static SceneData active;
        private static SceneData dontDestroy;

        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;
        public static event UnityAction<Scene> sceneUnloaded;
        public static event UnityAction<Scene, Scene> activeSceneChanged;

        // ---- host API -----------------------------------------------------------------------

        /// <summary>
        /// Host API: registers a scene that the game can load by name (or by build index, in the
        /// order of registration unless given). The builder creates the scene's objects; objects it
        /// creates land in the scene being loaded.
        /// </summary>
        public static void RegisterScene(string name, Action<Scene> builder, int buildIndex = -1)
        {
            registered.RemoveAll(r => r.name == name);
            registered.Add(new Registration { name = name, builder = builder, buildIndex = buildIndex >= 0 ? buildIndex : registered.Count });
        }

        private static bool initializeMethodsRan;

        /// <summary>Runs the [RuntimeInitializeOnLoadMethod] static methods of that load type (once per run, at the first scene load).</summary>
        private static void RunInitializeOnLoadMethods(RuntimeInitializeLoadType when)
        {
            // Only the script assembly (the game's, which holds this stand-in), as Unity does.
            foreach (var asm in new[] { typeof(SceneManager).Assembly })
            {
                Type[] types;
                try { types = asm.GetTypes(); }
                catch (System.Reflection.ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var t in types)
                {
                    foreach (var m in t.GetMethods(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
                    {
                        var a = (RuntimeInitializeOnLoadMethodAttribute)Attribute.GetCustomAttribute(m, typeof(RuntimeInitializeOnLoadMethodAttribute));
                        // Only the BeforeSceneLoad and AfterSceneLoad methods ever run in this
                        // stub, because Load passes just those two load types, and they run at the
                        // first scene load. Unity also runs the SubsystemRegistration,
                        // AfterAssembliesLoaded and BeforeSplashScreen types at startup.
                        if (a == null || a.loadType != when || m.GetParameters().Length != 0) continue;
                        try { m.Invoke(null, null); }
                        catch (System.Reflection.TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
                    }
                }
            }
        }

        internal static void Reset()
        {
            initializeMethodsRan = false;
            registered.Clear();
            loaded.Clear();
            active = null;
            dontDestroy = null;
            sceneLoaded = null;
            sceneUnloaded = null;
            activeSceneChanged = null;
        }

        internal static SceneData ActiveSceneData
        {
            get
            {
                if (active == null)
                {
                    active = new SceneData { name = "Untitled", path = "", isLoaded = true, buildIndex = -1 };
                    loaded.Add(active);
                }
                return active;
            }
        }

        internal static void MoveToDontDestroyOnLoad(GameObject root)
        {
            if (root.m_IsAssetRoot) return;
            if (dontDestroy == null) dontDestroy = new SceneData { name = "DontDestroyOnLoad", isLoaded = true, buildIndex = -1 };
            if (root.m_Scene == dontDestroy) return;
            if (root.m_Scene != null) root.m_Scene.roots.Remove(root);
            root.m_Scene = dontDestroy;
            dontDestroy.roots.Add(root);
        }

        // ---- queries ------------------------------------------------------------------------

        public static int sceneCount { get { ActiveSceneData.ToString(); return loaded.Count; } }

        public static Scene GetActiveScene() { return new Scene(ActiveSceneData); }

        public static bool SetActiveScene(Scene scene)
        {
            if (scene.data == null || !scene.data.isLoaded || !loaded.Contains(scene.data)) return false;
            var old = ActiveSceneData;
            if (old == scene.data) return true;
            active = scene.data;
            var h = activeSceneChanged;
            if (h != null) Raise(() => h(new Scene(old), scene));
            return true;
        }

        public static Scene GetSceneAt(int index) { ActiveSceneData.ToString(); return new Scene(loaded[index]); }
        public static Scene GetSceneByName(string name)
        {
            var d = loaded.FirstOrDefault(s => s.name == name || s.path == name);
            return new Scene(d);
        }

        // ---- loading ------------------------------------------------------------------------

        private static Registration Find(string name)
        {
            var r = registered.FirstOrDefault(x => x.name == name)
                    ?? registered.FirstOrDefault(x => name != null && name.EndsWith("/" + x.name + ".unity"));
            if (r == null)
                Debug.LogError("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings.");
            return r;
        }
        private static Registration Find(int buildIndex)
        {
            var r = registered.FirstOrDefault(x => x.buildIndex == buildIndex);
            if (r == null) Debug.LogError("Scene with build index " + buildIndex + " couldn't be loaded.");
            return r;
        }

        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }
        public static void LoadScene(int sceneBuildIndex) { LoadScene(sceneBuildIndex, LoadSceneMode.Single); }
        /// <summary>Loads at once when the host calls it between frames; during a frame, at the frame's end (Unity loads it in the next frame).</summary>
        public static void LoadScene(string sceneName, LoadSceneMode mode) { LoadNowOrAtFrameEnd(Find(sceneName), mode); }
        public static void LoadScene(int sceneBuildIndex, LoadSceneMode mode) { LoadNowOrAtFrameEnd(Find(sceneBuildIndex), mode); }

        private static void LoadNowOrAtFrameEnd(Registration r, LoadSceneMode mode)
        {
            if (r == null) return;
            if (EngineLoop.InFrame) EngineLoop.AtEndOfFrame(() => Load(r, mode));
            else Load(r, mode);
        }

        public static AsyncOperation LoadSceneAsync(string sceneName) { return LoadSceneAsync(sceneName, LoadSceneMode.Single); }
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode) { return LoadAsync(Find(sceneName), mode); }

        private static AsyncOperation LoadAsync(Registration r, LoadSceneMode mode)
        {
            if (r == null) return null;
            var op = new AsyncOperation();
            var frames = 0;
            // Loads in a later frame; progress stops at 0.9 while allowSceneActivation is false.
            EngineLoop.AddPendingOperation(() =>
            {
                frames++;
                // Progress takes fixed values in this stub: 0.5 after the first tick, then 0.9
                // while activation is held back. The whole scene is then built in a single step.
                // Unity reports real loading progress over as many frames as the load takes.
                if (frames < 2) { op.progress = 0.5f; return false; }
                if (!op.allowSceneActivation) { op.progress = 0.9f; return false; }
                Load(r, mode);
                op.Complete();
                return true;
            });
            return op;
        }

        private static void Load(Registration r, LoadSceneMode mode)
        {
            var firstLoad = !initializeMethodsRan;
            initializeMethodsRan = true;
            if (firstLoad) RunInitializeOnLoadMethods(RuntimeInitializeLoadType.BeforeSceneLoad);
            var previousActive = ActiveSceneData;
            var data = new SceneData { name = r.name, path = "Assets/Scenes/" + r.name + ".unity", buildIndex = r.buildIndex };
            // objects built from here on (also by OnDestroy of the unloaded scenes) land in the new scene
            active = data;
            if (mode == LoadSceneMode.Single)
                foreach (var s in loaded.ToArray()) Unload(s);
            loaded.Add(data);
            try { if (r.builder != null) r.builder(new Scene(data)); }
            catch (Exception e) { Debug.LogException(e); }
            data.isLoaded = true;
            if (firstLoad) RunInitializeOnLoadMethods(RuntimeInitializeLoadType.AfterSceneLoad);
            if (mode == LoadSceneMode.Additive && loaded.Contains(previousActive)) active = previousActive;
            else Time.levelLoadTime = Time.time;
            var h = sceneLoaded;
            if (h != null) Raise(() => h(new Scene(data), mode));
            if (active != previousActive)
            {
                var ch = activeSceneChanged;
                if (ch != null) Raise(() => ch(new Scene(previousActive), new Scene(active)));
            }
        }

        /// <summary>As in Unity, an exception in a scene event handler is logged and the load or unload goes on.</summary>
        private static void Raise(Action call)
        {
            try { call(); }
            catch (Exception e) { Debug.LogException(e); }
        }

        private static void Unload(SceneData s)
        {
            foreach (var go in s.roots.ToArray()) EngineObjects.DestroyNow(go);
            s.isLoaded = false;
            loaded.Remove(s);
            if (active == s) active = loaded.FirstOrDefault() ?? active;
            var h = sceneUnloaded;
            if (h != null) Raise(() => h(new Scene(s)));
        }

        public static AsyncOperation UnloadSceneAsync(string sceneName) { return UnloadAsync(GetSceneByName(sceneName).data); }

        private static AsyncOperation UnloadAsync(SceneData s)
        {
            if (s == null || !loaded.Contains(s) || loaded.Count <= 1)
            {
                Debug.LogError("Unloading the last loaded scene or an invalid scene is not supported.");
                return null;
            }
            var op = new AsyncOperation();
            EngineLoop.AddPendingOperation(() =>
            {
                var wasActive = active == s;
                Unload(s);
                if (wasActive && active != null)
                {
                    var ch = activeSceneChanged;
                    if (ch != null) Raise(() => ch(new Scene(s), new Scene(active)));
                }
                op.Complete();
                return true;
            });
            return op;
        }
    }
}
