// Stand-in for the Unity engine (UnityEngine): Unity's serialization rules (public and
// [SerializeField] fields, no properties), used by Instantiate (field copying with references
// remapped into the clone), by the JSON asset loader and by JsonUtility (through Newtonsoft.Json).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace UnityEngine
{
    internal static class UnitySerialization
    {
        private static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();

        internal static bool IsStandIn(Type t)
        {
            var ns = t.Namespace ?? "";
            return ns == "UnityEngine" || ns.StartsWith("UnityEngine.") || ns == "TMPro";
        }

        private static bool IsBookkeeping(Type declaring)
        {
            return declaring == typeof(Object) || declaring == typeof(Component) || declaring == typeof(Behaviour) || declaring == typeof(MonoBehaviour)
                   || declaring == typeof(ScriptableObject) || declaring == typeof(GameObject);
        }

        /// <summary>The fields Unity serializes for a type, most derived first (private base fields included).</summary>
        internal static FieldInfo[] SerializedFields(Type type)
        {
            FieldInfo[] result;
            lock (fieldCache)
            {
                if (fieldCache.TryGetValue(type, out result)) return result;
            }
            var list = new List<FieldInfo>();
            var names = new HashSet<string>();
            for (var t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                if (IsBookkeeping(t)) continue;
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false)) continue;
                    if (!f.IsPublic && f.GetCustomAttributes(typeof(SerializeField), true).Length == 0) continue;
                    if (!CanSerialize(f.FieldType)) continue;
                    if (!names.Add(f.Name)) continue;
                    list.Add(f);
                }
            }
            result = list.ToArray();
            lock (fieldCache) fieldCache[type] = result;
            return result;
        }

        internal static bool CanSerialize(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal)) return true;
            if (typeof(Delegate).IsAssignableFrom(t)) return false;
            if (typeof(Object).IsAssignableFrom(t)) return true;
            if (t.IsArray) return t.GetArrayRank() == 1 && CanSerialize(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return CanSerialize(t.GetGenericArguments()[0]);
            if (t.IsInterface || t.IsAbstract || t == typeof(object)) return false;
            if (typeof(IDictionary).IsAssignableFrom(t)) return false;
            if (t.IsGenericType && t.Namespace == "System.Collections.Generic") return false;
            // Any struct outside the System namespace counts as serializable here, whether or not
            // it has [Serializable]. Unity requires that attribute on custom structs, apart from
            // its own types such as Vector3.
            if (t.IsValueType) return t.Namespace != "System";
            return t.IsDefined(typeof(SerializableAttribute), false);
        }

        // ---- Newtonsoft.Json with Unity's rules ---------------------------------------------

        internal sealed class Resolver : DefaultContractResolver
        {
            internal static readonly Resolver Instance = new Resolver();

            protected override List<MemberInfo> GetSerializableMembers(Type objectType)
            {
                return SerializedFields(objectType).Cast<MemberInfo>().ToList();
            }

            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                var p = base.CreateProperty(member, memberSerialization);
                p.Readable = true;
                p.Writable = true;
                p.PropertyName = member.Name;
                return p;
            }

            protected override JsonObjectContract CreateObjectContract(Type objectType)
            {
                var c = base.CreateObjectContract(objectType);
                if (!objectType.IsValueType && objectType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) == null)
                    c.DefaultCreator = () => System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(objectType);
                else if (!objectType.IsValueType)
                    c.DefaultCreator = () => Activator.CreateInstance(objectType, true);
                return c;
            }
        }

        /// <summary>Reads references to engine objects: a path string loads an asset through
        /// Resources; "@A/B" names an object of the prefab being built; an inline object builds a
        /// ScriptableObject ("$type" may name the class). Writes {"instanceID": id} as JsonUtility does.</summary>
        internal sealed class ObjectRefConverter : JsonConverter
        {
            internal GameObject prefabRoot;

            public override bool CanConvert(Type objectType) { return typeof(Object).IsAssignableFrom(objectType); }

            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            {
                var token = JToken.Load(reader);
                if (token.Type == JTokenType.Null) return null;
                if (token.Type == JTokenType.String)
                {
                    var s = (string)token;
                    if (string.IsNullOrEmpty(s)) return null;
                    if (s.StartsWith("@")) return ResolveLocal(s.Substring(1), objectType);
                    return AssetStore.Load(s, objectType);
                }
                if (token.Type == JTokenType.Object)
                {
                    var jo = (JObject)token;
                    JToken assetPath;
                    if (jo.TryGetValue("$asset", out assetPath)) return AssetStore.Load((string)assetPath, objectType);
                    if (jo["instanceID"] != null && jo.Count == 1) return null;
                    return AssetStore.BuildInlineObject(jo, objectType, serializer);
                }
                return null;
            }

            private object ResolveLocal(string path, Type type)
            {
                if (prefabRoot == null) return null;
                var t = path.Length == 0 ? prefabRoot.transform : prefabRoot.transform.Find(path);
                if (t == null) { Debug.LogWarning("Prefab reference @" + path + " not found in " + prefabRoot.name); return null; }
                if (type == typeof(GameObject) || type == typeof(Object)) return t.gameObject;
                return t.gameObject.GetComponent(type);
            }

            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            {
                var o = value as Object;
                if (Object.IsNull(o)) { writer.WriteStartObject(); writer.WritePropertyName("instanceID"); writer.WriteValue(0); writer.WriteEndObject(); return; }
                writer.WriteStartObject();
                writer.WritePropertyName("instanceID");
                writer.WriteValue(o.GetInstanceID());
                writer.WriteEndObject();
            }
        }

        internal static JsonSerializer CreateSerializer(GameObject prefabRoot)
        {
            var s = new JsonSerializer
            {
                ContractResolver = Resolver.Instance,
                ObjectCreationHandling = ObjectCreationHandling.Replace,
                MissingMemberHandling = MissingMemberHandling.Ignore,
                NullValueHandling = NullValueHandling.Include,
                FloatParseHandling = FloatParseHandling.Double,
            };
            s.Converters.Add(new ObjectRefConverter { prefabRoot = prefabRoot });
            return s;
        }

        /// <summary>Fills an object's serialized fields from a JSON object (by name, else by a FormerlySerializedAs name; unknown keys ignored).</summary>
        internal static void Populate(object target, JObject json, JsonSerializer serializer)
        {
            foreach (var f in SerializedFields(target.GetType()))
            {
                JToken tok;
                if (!json.TryGetValue(f.Name, out tok) && !f.GetCustomAttributes(typeof(Serialization.FormerlySerializedAsAttribute), false)
                        .Cast<Serialization.FormerlySerializedAsAttribute>().Any(a => json.TryGetValue(a.oldName, out tok))) continue;
                try
                {
                    var value = tok.Type == JTokenType.Null ? null : tok.ToObject(f.FieldType, serializer);
                    if (value == null && f.FieldType.IsValueType) continue;
                    f.SetValue(target, value);
                }
                catch (Exception e)
                {
                    Debug.LogError("Asset field " + target.GetType().Name + "." + f.Name + ": " + e.Message);
                }
            }
        }

        /// <summary>Writes an object's serialized fields as a JSON object.</summary>
        internal static JObject ToJObject(object source, JsonSerializer serializer)
        {
            var jo = new JObject();
            foreach (var f in SerializedFields(source.GetType()))
            {
                var v = f.GetValue(source);
                jo[f.Name] = v == null ? JValue.CreateNull() : JToken.FromObject(v, serializer);
            }
            return jo;
        }
    }

    /// <summary>Instantiate: clones objects with Unity's copy rules.</summary>
    internal static class ObjectCloner
    {
        internal static Object Clone(Object original, Transform parent, bool worldSpace, Vector3? position, Quaternion? rotation)
        {
            if (Object.IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject srcGo = original as GameObject;
            if (srcGo == null && original is Component) srcGo = ((Component)original).gameObject;
            if (srcGo != null)
            {
                var map = new Dictionary<Object, Object>();
                var clone = CloneHierarchy(srcGo, map);
                clone.name = srcGo.name + "(Clone)";
                foreach (var kv in map) CopyFields(kv.Key, kv.Value, map);
                var t = clone.transform;
                var st = srcGo.transform;
                // place it (the clone is not yet in any scene: no messages so far)
                t.m_LocalPosition = st.m_LocalPosition; t.m_LocalRotation = st.m_LocalRotation; t.m_LocalScale = st.m_LocalScale;
                clone.m_IsAssetRoot = false;
                var scene = SceneManagement.SceneManager.ActiveSceneData;
                if (parent != null)
                {
                    t.m_Parent = parent;
                    parent.m_Children.Add(t);
                    if (worldSpace && !position.HasValue)
                    {
                        var wp = st.position; var wr = st.rotation;
                        t.position = wp; t.rotation = wr;
                    }
                }
                else
                {
                    clone.m_Scene = scene;
                    scene.roots.Add(clone);
                }
                if (position.HasValue) t.position = position.Value;
                if (rotation.HasValue) t.rotation = rotation.Value;
                foreach (var g in clone.SelfAndDescendants(true))
                {
                    EngineObjects.Register(g);
                    foreach (var c in g.m_Components) EngineObjects.RegisterComponent(c);
                }
                EngineObjects.RefreshHierarchy(clone);
                if (original is Component) return (Object)map[original];
                return clone;
            }
            var so = original as ScriptableObject;
            if (so != null)
            {
                var copy = (ScriptableObject)Activator.CreateInstance(so.GetType(), true);
                CopyFields(so, copy, new Dictionary<Object, Object>());
                copy.name = so.name + "(Clone)";
                copy.Enable();
                return copy;
            }
            // Any other engine object is copied shallowly in this stub, so its reference-type
            // fields, such as arrays, stay shared with the original. Unity's Instantiate gives an
            // independent copy of the object's data.
            var mc = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
            var shallow = (Object)mc.Invoke(original, null);
            shallow.RenewInstanceId();
            shallow.name = original.name + "(Clone)";
            return shallow;
        }

        private static GameObject CloneHierarchy(GameObject src, Dictionary<Object, Object> map)
        {
            GameObject go;
            var prev = EngineObjects.BuildingAsset;
            EngineObjects.BuildingAsset = true;
            try { go = new GameObject(src.name); }
            finally { EngineObjects.BuildingAsset = prev; }
            go.SetActiveSilently(src.activeSelf);
            go.layer = src.layer;
            go.tag = src.tag;
            go.hideFlags = src.hideFlags;
            if (src.transform is RectTransform) go.ReplaceTransform(new RectTransform());
            go.transform.CopyFrom(src.transform);
            map[src] = go;
            map[src.transform] = go.transform;
            foreach (var c in src.m_Components)
            {
                if (c is Transform || c.m_Destroyed) continue;
                var nc = (Component)Activator.CreateInstance(c.GetType(), true);
                nc.m_GameObject = go;
                go.m_Components.Add(nc);
                map[c] = nc;
            }
            foreach (var ch in src.transform.m_Children)
            {
                var cc = CloneHierarchy(ch.gameObject, map);
                cc.transform.m_Parent = go.transform;
                go.transform.m_Children.Add(cc.transform);
                cc.m_IsAssetRoot = false;
            }
            return go;
        }

        internal static void CopyFields(Object src, Object dst, Dictionary<Object, Object> map)
        {
            if (src is GameObject || src is Transform) return;
            var b = src as Behaviour;
            if (b != null) ((Behaviour)dst).SetEnabledSilently(b.enabled);
            foreach (var f in FieldsToCopy(src.GetType()))
                f.SetValue(dst, CopyValue(f.GetValue(src), f.FieldType, map, 0));
        }

        private static readonly Dictionary<Type, FieldInfo[]> copyCache = new Dictionary<Type, FieldInfo[]>();

        /// <summary>Serialized fields; for the engine's own stand-in types every field holding state.</summary>
        private static FieldInfo[] FieldsToCopy(Type type)
        {
            FieldInfo[] r;
            if (copyCache.TryGetValue(type, out r)) return r;
            var list = new List<FieldInfo>(UnitySerialization.SerializedFields(type));
            for (var t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                if (!UnitySerialization.IsStandIn(t) || t == typeof(Object) || t == typeof(Component) || t == typeof(Behaviour)
                    || t == typeof(MonoBehaviour) || t == typeof(ScriptableObject)) continue;
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (list.Contains(f) || f.IsInitOnly || !UnitySerialization.CanSerialize(f.FieldType)) continue;
                    list.Add(f);
                }
            }
            r = list.ToArray();
            copyCache[type] = r;
            return r;
        }

        private static object CopyValue(object v, Type declared, Dictionary<Object, Object> map, int depth)
        {
            if (v == null) return null;
            var uo = v as Object;
            if (uo != null)
            {
                Object m;
                return map.TryGetValue(uo, out m) ? m : uo;
            }
            var t = v.GetType();
            if (t.IsPrimitive || t.IsEnum || v is string || t.IsValueType && !HasObjectFields(t)) return v;
            if (v is Delegate || depth > 10) return null;
            var arr = v as Array;
            if (arr != null)
            {
                var na = Array.CreateInstance(t.GetElementType(), arr.Length);
                for (int i = 0; i < arr.Length; i++) na.SetValue(CopyValue(arr.GetValue(i), t.GetElementType(), map, depth + 1), i);
                return na;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                var et = t.GetGenericArguments()[0];
                if (typeof(Delegate).IsAssignableFrom(et)) return Activator.CreateInstance(t);
                var nl = (IList)Activator.CreateInstance(t);
                foreach (var e in (IList)v) nl.Add(CopyValue(e, et, map, depth + 1));
                return nl;
            }
            if (v is IDictionary || t.IsInterface) return v;
            if (!UnitySerialization.CanSerialize(t)) return v;
            object copy = t.IsValueType ? v : CreateBlank(t);
            foreach (var f in FieldsToCopy(t))
                f.SetValue(copy, CopyValue(f.GetValue(v), f.FieldType, map, depth + 1));
            return copy;
        }

        private static bool HasObjectFields(Type t)
        {
            return UnitySerialization.SerializedFields(t).Any(f => !f.FieldType.IsValueType || f.FieldType != t && HasObjectFields(f.FieldType));
        }

        private static object CreateBlank(Type t)
        {
            var ctor = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            return ctor != null ? ctor.Invoke(null) : System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(t);
        }
    }
}
