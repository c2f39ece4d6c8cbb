// Stand-in for the Unity engine (UnityEngine): Resources and AssetBundle reading the game's shipped
// JSON assets (ScriptableObjects, prefabs, TextAssets) from <part>/Resources folders and bundle
// folders; any art asset (sprite, texture, audio clip, material, animation clip, font...) without a
// file is a blank placeholder named after its path.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Imitates Unity's Resources and AssetBundle loading by reading loose files from Resources and
    /// AssetBundles folders found near the running program, instead of Unity's built asset
    /// archives. Resources.Load and AssetBundle.LoadAsset both resolve a name to a file and pass it
    /// to AssetStore.LoadFile. LoadFile turns the file into a TextAsset, a prefab GameObject or a
    /// ScriptableObject built from JSON; an art type with no file becomes a placeholder. The
    /// results share one static cache keyed by kind and file. Async requests are queued on
    /// EngineLoop, which fills and completes them later. AssetBundle keeps a static list of loaded
    /// bundles so that one folder is not opened twice at once.
    /// </summary>
    public class TextAsset : Object
    {
        private readonly byte[] m_Bytes;
        private string m_Text;

        public TextAsset() : this("") { }
        public TextAsset(string text) { m_Text = text ?? ""; m_Bytes = Encoding.UTF8.GetBytes(m_Text); }
        internal TextAsset(byte[] bytes) { m_Bytes = bytes ?? new byte[0]; }

        public string text
        {
            get
            {
                if (m_Text == null)
                {
                    var b = m_Bytes;
                    var start = b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF ? 3 : 0;
                    m_Text = Encoding.UTF8.GetString(b, start, b.Length - start);
                }
                return m_Text;
            }
        }
        public override string ToString() { return text; }
    }

    public class ResourceRequest : AsyncOperation
    {
        internal Object m_Asset;
        public Object asset { get { return m_Asset; } }
    }

    public class AssetBundleRequest : AsyncOperation
    {
        internal Object m_Asset;
        internal Object[] m_All = new Object[0];
        public Object asset { get { return m_Asset; } }
    }

    public class AssetBundleCreateRequest : AsyncOperation
    {
        internal AssetBundle m_Bundle;
        public AssetBundle assetBundle { get { return m_Bundle; } }
    }

    public static class Resources
    {
        public static Object Load(string path, Type systemTypeInstance) { return AssetStore.Load(path, systemTypeInstance); }
        public static T Load<T>(string path) where T : Object { return AssetStore.Load(path, typeof(T)) as T; }

        public static ResourceRequest LoadAsync(string path, Type type)
        {
            var req = new ResourceRequest();
            EngineLoop.AddPendingOperation(() =>
            {
                req.m_Asset = AssetStore.Load(path, type);
                req.Complete();
                return true;
            });
            return req;
        }

        /// <summary>
        /// Does nothing in this stub, whereas Unity frees the asset's memory and reloads it from
        /// disk if something still uses it.
        /// </summary>
        public static void UnloadAsset(Object assetToUnload) { }

        /// <summary>
        /// Unity unloads every asset that is no longer referenced; this one unloads nothing and
        /// only returns an operation that EngineLoop marks complete later.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets()
        {
            var op = new AsyncOperation();
            EngineLoop.AddPendingOperation(() => { op.Complete(); return true; });
            return op;
        }

        public static Object[] FindObjectsOfTypeAll(Type type)
        {
            return EngineObjects.FindObjects(type, true).Concat(AssetStore.LoadedAssets().Where(type.IsInstanceOfType)).Distinct().ToArray();
        }
        public static T[] FindObjectsOfTypeAll<T>() where T : Object { return FindObjectsOfTypeAll(typeof(T)).Cast<T>().ToArray(); }
    }

    public class AssetBundle : Object
    {
        private static readonly List<AssetBundle> loadedBundles = new List<AssetBundle>();
        private readonly string folder;

        private AssetBundle(string folder, string name) { this.folder = folder; this.name = name; }

        /// <summary>A bundle at path P is the folder P (or P without its extension, or a folder named
        /// like P's file name under a bundle root); its assets are the JSON/text files inside.</summary>
        public static AssetBundle LoadFromFile(string path)
        {
            if (string.IsNullOrEmpty(path)) return null;
            var bundleName = Path.GetFileNameWithoutExtension(path.TrimEnd('/', '\\'));
            var candidates = new List<string> { path, Path.Combine(Path.GetDirectoryName(path) ?? "", bundleName) };
            candidates.AddRange(AssetStore.BundleRoots.Select(r => Path.Combine(r, Path.GetFileName(path.TrimEnd('/', '\\')))));
            candidates.AddRange(AssetStore.BundleRoots.Select(r => Path.Combine(r, bundleName)));
            var dir = candidates.FirstOrDefault(Directory.Exists);
            if (dir == null)
            {
                Debug.LogError("Unable to open archive file: " + path);
                return null;
            }
            var existing = loadedBundles.FirstOrDefault(b => b.folder == dir && !IsNull(b));
            if (existing != null)
            {
                Debug.LogError("The AssetBundle '" + path + "' can't be loaded because another AssetBundle with the same files is already loaded.");
                return null;
            }
            // A bundle is named as it was built; a "_<content hash>" that the file name carries after it is not part of its name.
            var bundle = new AssetBundle(dir, System.Text.RegularExpressions.Regex.Replace(Path.GetFileName(path.TrimEnd('/', '\\')), "_[0-9a-f]{32}$", ""));
            loadedBundles.Add(bundle);
            return bundle;
        }

        public static AssetBundleCreateRequest LoadFromFileAsync(string path) { return LoadFromFileAsync(path, 0); }
        /// <summary>
        /// The crc argument is ignored here; Unity checks a nonzero crc against the bundle's
        /// content and fails to load on a mismatch.
        /// </summary>
        public static AssetBundleCreateRequest LoadFromFileAsync(string path, uint crc)
        {
            var req = new AssetBundleCreateRequest();
            EngineLoop.AddPendingOperation(() =>
            {
                req.m_Bundle = LoadFromFile(path);
                req.Complete();
                return true;
            });
            return req;
        }
        public static void UnloadAllAssetBundles(bool unloadAllObjects) { foreach (var b in loadedBundles.ToArray()) b.Unload(unloadAllObjects); }

        /// <summary>A bundle holds the scenes that its scenes.txt names, one path a line.</summary>
        public bool isStreamedSceneAssetBundle { get { return GetAllScenePaths().Length > 0; } }
        public string[] GetAllScenePaths()
        {
            var file = Path.Combine(folder, "scenes.txt");
            return File.Exists(file) ? File.ReadAllLines(file).Where(l => l.Trim().Length > 0).ToArray() : new string[0];
        }

        public Object LoadAsset(string assetName, Type type)
        {
            var file = AssetStore.FindInFolder(folder, assetName);
            return AssetStore.LoadFile(file, assetName, type);
        }

        public AssetBundleRequest LoadAssetAsync(string assetName, Type type)
        {
            var req = new AssetBundleRequest();
            EngineLoop.AddPendingOperation(() =>
            {
                req.m_Asset = IsNull(this) ? null : LoadAsset(assetName, type);
                req.m_All = req.m_Asset == null ? new Object[0] : new[] { req.m_Asset };
                req.Complete();
                return true;
            });
            return req;
        }

        /// <summary>
        /// unloadAllLoadedObjects is ignored: assets already loaded from this bundle stay cached
        /// and usable, whereas Unity destroys them when the argument is true.
        /// </summary>
        public void Unload(bool unloadAllLoadedObjects)
        {
            loadedBundles.Remove(this);
            m_Destroyed = true;
        }
    }

    /// <summary>
    /// Reads assets from files. A ScriptableObject is a JSON object of its serialized fields
    /// ("$type" may name a concrete class); a prefab is {"name", "active", "tag", "layer",
    /// "localPosition", "localScale", "localEulerAngles", "components": [{"type": "Full.Name",
    /// "enabled": bool, fields...}], "children": [...]}; a reference to an engine object is the asset
    /// path string (or {"$asset": path}), "@A/B" inside a prefab names the object at that child path
    /// ("@" the root). .txt/.json/.bytes/... files load as TextAsset.
    /// </summary>
    internal static class AssetStore
    {
        private static readonly string[] Extensions = { ".json", ".txt", ".bytes", ".csv", ".xml", ".html", ".htm", ".yaml", ".fnt", ".md" };
        private static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();
        private static List<string> resourceRoots;
        private static List<string> bundleRoots;

        internal static List<string> ResourceRoots { get { Discover(); return resourceRoots; } }
        internal static List<string> BundleRoots { get { Discover(); return bundleRoots; } }

        private static void Discover()
        {
            if (resourceRoots != null) return;
            resourceRoots = new List<string>();
            bundleRoots = new List<string>();
            foreach (var start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
            {
                for (var d = new DirectoryInfo(start); d != null; d = d.Parent)
                {
                    DirectoryInfo[] parts;
                    try { parts = d.GetDirectories("00*_*").OrderBy(x => x.Name).ToArray(); }
                    catch (Exception) { continue; }
                    if (parts.Length == 0) continue;
                    foreach (var p in parts)
                    {
                        var r = Path.Combine(p.FullName, "Resources");
                        if (Directory.Exists(r)) resourceRoots.Add(r);
                        var b = Path.Combine(p.FullName, "AssetBundles");
                        if (Directory.Exists(b)) bundleRoots.Add(b);
                    }
                    return;
                }
            }
        }

        internal static IEnumerable<Object> LoadedAssets() { return cache.Values.Where(o => !Object.IsNull(o)); }

        internal static void ClearCache() { cache.Clear(); }

        private static string Normalize(string path)
        {
            var p = path.Replace('\\', '/').Trim().TrimStart('/');
            return p;
        }

        private static string FindFile(IEnumerable<string> roots, string path)
        {
            var p = Normalize(path);
            foreach (var root in roots)
            {
                var exact = Path.Combine(root, p);
                if (File.Exists(exact) && Extensions.Contains(Path.GetExtension(exact).ToLowerInvariant())) return exact;
                foreach (var ext in Extensions)
                {
                    var f = Path.Combine(root, p + ext);
                    if (File.Exists(f)) return f;
                }
            }
            // Unity's Resources paths are not case-sensitive ("SO/AreaKillFxSO" finds "SO/AreaKillFxSo").
            var parts = p.Split('/');
            foreach (var root in roots)
            {
                var dir = root;
                for (int i = 0; i < parts.Length - 1 && dir != null; i++)
                    dir = Directory.Exists(dir) ? Directory.EnumerateDirectories(dir).FirstOrDefault(d => string.Equals(Path.GetFileName(d), parts[i], StringComparison.OrdinalIgnoreCase)) : null;
                if (dir == null || !Directory.Exists(dir)) continue;
                var hit = Directory.EnumerateFiles(dir).OrderBy(f => f, StringComparer.Ordinal).FirstOrDefault(f => Extensions.Contains(Path.GetExtension(f).ToLowerInvariant())
                    && string.Equals(Path.GetFileNameWithoutExtension(f), parts[parts.Length - 1], StringComparison.OrdinalIgnoreCase));
                if (hit != null) return hit;
            }
            return null;
        }

        internal static string FindInFolder(string folder, string assetName)
        {
            if (folder == null || string.IsNullOrEmpty(assetName)) return null;
            var direct = FindFile(new[] { folder }, assetName);
            if (direct != null) return direct;
            var wanted = Path.GetFileNameWithoutExtension(assetName.Replace('\\', '/')).ToLowerInvariant();
            return Directory.EnumerateFiles(folder, "*", SearchOption.AllDirectories)
                .Where(f => Extensions.Contains(Path.GetExtension(f).ToLowerInvariant()))
                .OrderBy(f => f, StringComparer.Ordinal)
                .FirstOrDefault(f => Path.GetFileNameWithoutExtension(f).ToLowerInvariant() == wanted);
        }

        internal static Object Load(string path, Type type)
        {
            if (path == null) return null;
            if (type == null) type = typeof(Object);
            var file = FindFile(ResourceRoots, path);
            return LoadFile(file, path, type);
        }

        private static bool IsArt(Type type)
        {
            if (type == typeof(Object) || type == typeof(TextAsset) || type == typeof(GameObject)) return false;
            if (typeof(Component).IsAssignableFrom(type)) return false;
            if (typeof(ScriptableObject).IsAssignableFrom(type)) return UnitySerialization.IsStandIn(type);
            return typeof(Object).IsAssignableFrom(type);
        }

        internal static Object LoadFile(string file, string path, Type type)
        {
            var name = Path.GetFileNameWithoutExtension((path ?? "").Replace('\\', '/'));
            if (file == null)
            {
                if (!IsArt(type)) return null;
                // Unity's Resources.Load returns null when nothing exists at the path, but here an
                // art type with no file gets a placeholder, cached per path and type so repeated
                // loads return the same object.
                return Cached("placeholder:" + Normalize(path) + ":" + type.FullName, () => CreatePlaceholder(type, name));
            }
            if (type == typeof(TextAsset))
                return Cached("text:" + file, () => new TextAsset(File.ReadAllBytes(file)) { name = name });

            var isJson = Path.GetExtension(file).ToLowerInvariant() == ".json";
            JObject jo = null;
            if (isJson)
            {
                try { jo = JToken.Parse(File.ReadAllText(file)) as JObject; }
                catch (JsonException e) { Debug.LogError("Asset " + file + " is not valid JSON: " + e.Message); }
            }
            if (jo == null)
            {
                if (type == typeof(Object) || type.IsAssignableFrom(typeof(TextAsset)))
                    return Cached("text:" + file, () => new TextAsset(File.ReadAllBytes(file)) { name = name });
                return IsArt(type) ? Cached("placeholder:" + Normalize(path) + ":" + type.FullName, () => CreatePlaceholder(type, name)) : null;
            }

            var isPrefab = jo["components"] != null || jo["children"] != null;
            if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type) || type == typeof(Object) && isPrefab)
            {
                if (!isPrefab && jo["$type"] != null) return null;
                var prefab = (GameObject)Cached("prefab:" + file, () => BuildPrefab(jo, name));
                if (type == typeof(GameObject) || type == typeof(Object)) return prefab;
                return prefab.GetComponent(type);
            }

            var concrete = type;
            var typeName = (string)jo["$type"];
            if (typeName != null)
            {
                var t = EngineObjects.FindType(typeName);
                if (t != null && type.IsAssignableFrom(t)) concrete = t;
                else if (t == null) Debug.LogError("Asset " + file + ": type " + typeName + " not found");
            }
            if (concrete == typeof(Object))
                return Cached("text:" + file, () => new TextAsset(File.ReadAllBytes(file)) { name = name });
            if (concrete.IsAbstract)
            {
                Debug.LogError("Asset " + file + ": " + concrete.FullName + " is abstract; give \"$type\"");
                return null;
            }
            return Cached("asset:" + file + ":" + concrete.FullName, null, () => CreateFromJson(jo, concrete, name, file));
        }

        private static Object Cached(string key, Func<Object> create) { return Cached(key, create, null); }

        /// <summary>Caches before filling, so assets referring to each other load once.</summary>
        private static Object Cached(string key, Func<Object> create, Func<KeyValuePair<Object, Action>> createAndFill)
        {
            Object o;
            if (cache.TryGetValue(key, out o) && !Object.IsNull(o)) return o;
            if (createAndFill == null)
            {
                o = create();
                if (o != null) cache[key] = o;
                return o;
            }
            var pair = createAndFill();
            if (pair.Key != null) cache[key] = pair.Key;
            if (pair.Value != null) pair.Value();
            return pair.Key;
        }

        private static KeyValuePair<Object, Action> CreateFromJson(JObject jo, Type type, string name, string file)
        {
            Object o;
            try { o = (Object)Activator.CreateInstance(type, true); }
            catch (Exception e)
            {
                Debug.LogError("Asset " + file + ": cannot create " + type.FullName + ": " + e.Message);
                return new KeyValuePair<Object, Action>(null, null);
            }
            o.name = (string)jo["name"] ?? name;
            return new KeyValuePair<Object, Action>(o, () =>
            {
                UnitySerialization.Populate(o, jo, UnitySerialization.CreateSerializer(null));
                var so = o as ScriptableObject;
                if (so != null) so.Enable();
            });
        }

        /// <summary>An inline JSON object in a field typed as an engine object: a ScriptableObject built in place.</summary>
        internal static Object BuildInlineObject(JObject jo, Type fieldType, JsonSerializer serializer)
        {
            var type = fieldType;
            var typeName = (string)jo["$type"];
            if (typeName != null)
            {
                var t = EngineObjects.FindType(typeName);
                if (t != null && fieldType.IsAssignableFrom(t)) type = t;
            }
            if (type.IsAbstract || typeof(Component).IsAssignableFrom(type) || type == typeof(GameObject)) return null;
            var o = (Object)Activator.CreateInstance(type, true);
            o.name = (string)jo["name"] ?? type.Name;
            UnitySerialization.Populate(o, jo, serializer);
            var so = o as ScriptableObject;
            if (so != null) so.Enable();
            return o;
        }

        internal static Object CreatePlaceholder(Type type, string name)
        {
            Object o;
            if (type == typeof(Sprite)) o = Sprite.Placeholder(name);
            else if (type == typeof(Texture) || type == typeof(Texture2D)) o = new Texture2D(100, 100);
            else if (type == typeof(Material)) o = new Material((Shader)null);
            else if (type == typeof(Shader)) o = Shader.Find(name);
            else if (type == typeof(Motion)) o = new AnimationClip();
            else if (type.IsAbstract) return null;
            else if (typeof(ScriptableObject).IsAssignableFrom(type))
            {
                o = (ScriptableObject)Activator.CreateInstance(type, true);
                o.name = name;
                ((ScriptableObject)o).Enable();
            }
            else
            {
                try { o = (Object)Activator.CreateInstance(type, true); }
                catch (MissingMethodException) { return null; }
            }
            o.name = name;
            return o;
        }

        // ---- prefabs ------------------------------------------------------------------------

        private static GameObject BuildPrefab(JObject jo, string defaultName)
        {
            var fills = new List<KeyValuePair<object, JObject>>();
            GameObject root;
            var prev = EngineObjects.BuildingAsset;
            EngineObjects.BuildingAsset = true;
            try { root = BuildNode(jo, defaultName, null, fills); }
            finally { EngineObjects.BuildingAsset = prev; }
            root.m_IsAssetRoot = true;
            var serializer = UnitySerialization.CreateSerializer(root);
            foreach (var f in fills)
            {
                UnitySerialization.Populate(f.Key, f.Value, serializer);
                var b = f.Key as Behaviour;
                var en = f.Value["enabled"];
                if (b != null && en != null && en.Type == JTokenType.Boolean) b.SetEnabledSilently((bool)en);
            }
            return root;
        }

        private static Vector3 Vec(JToken t, Vector3 fallback)
        {
            if (t == null) return fallback;
            if (t.Type == JTokenType.Array)
            {
                var a = (JArray)t;
                return new Vector3(a.Count > 0 ? (float)a[0] : 0f, a.Count > 1 ? (float)a[1] : 0f, a.Count > 2 ? (float)a[2] : 0f);
            }
            return new Vector3((float?)t["x"] ?? 0f, (float?)t["y"] ?? 0f, (float?)t["z"] ?? 0f);
        }

        private static GameObject BuildNode(JObject jo, string defaultName, Transform parent, List<KeyValuePair<object, JObject>> fills)
        {
            var go = new GameObject((string)jo["name"] ?? defaultName);
            if (parent != null)
            {
                go.m_IsAssetRoot = false;
                go.transform.m_Parent = parent;
                parent.m_Children.Add(go.transform);
            }
            var active = jo["active"];
            if (active != null && active.Type == JTokenType.Boolean) go.SetActiveSilently((bool)active);
            if (jo["tag"] != null) go.tag = (string)jo["tag"];
            var layer = jo["layer"];
            if (layer != null) go.layer = layer.Type == JTokenType.String ? Math.Max(0, LayerMask.NameToLayer((string)layer)) : (int)layer;

            var comps = jo["components"] as JArray ?? new JArray();
            if ((bool?)jo["rectTransform"] == true || comps.OfType<JObject>().Any(c => ((string)c["type"] ?? "").EndsWith("RectTransform")))
                go.ReplaceTransform(new RectTransform());
            var t = go.transform;
            t.m_LocalPosition = Vec(jo["localPosition"], t.m_LocalPosition);
            t.m_LocalScale = Vec(jo["localScale"], t.m_LocalScale);
            if (jo["localEulerAngles"] != null) t.m_LocalRotation = Quaternion.Euler(Vec(jo["localEulerAngles"], Vector3.zero));

            foreach (var cj in comps.OfType<JObject>())
            {
                var typeName = (string)cj["type"];
                var type = typeName == null ? null : EngineObjects.FindType(typeName);
                if (type == null || !typeof(Component).IsAssignableFrom(type))
                {
                    Debug.LogWarning("Prefab " + go.name + ": component type " + typeName + " not found");
                    continue;
                }
                if (typeof(Transform).IsAssignableFrom(type)) { fills.Add(new KeyValuePair<object, JObject>(go.transform, cj)); continue; }
                var c = (Component)Activator.CreateInstance(type, true);
                c.m_GameObject = go;
                go.m_Components.Add(c);
                fills.Add(new KeyValuePair<object, JObject>(c, cj));
            }
            var children = jo["children"] as JArray;
            if (children != null)
                foreach (var ch in children.OfType<JObject>()) BuildNode(ch, "GameObject", go.transform, fills);
            return go;
        }
    }
}
