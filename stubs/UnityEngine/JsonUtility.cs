// Stand-in for the Unity engine (UnityEngine): JsonUtility, handing on to Newtonsoft.Json with
// Unity's field rules (public and [SerializeField] fields, no properties; references to engine
// objects written as {"instanceID": n}).
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace UnityEngine
{
    public static class JsonUtility
    {
        public static string ToJson(object obj) { return ToJson(obj, false); }

        public static string ToJson(object obj, bool prettyPrint)
        {
            if (obj == null) return "";
            var s = UnitySerialization.CreateSerializer(null);
            var jo = UnitySerialization.ToJObject(obj, s);
            return jo.ToString(prettyPrint ? Formatting.Indented : Formatting.None);
        }

        public static T FromJson<T>(string json) { return (T)FromJson(json, typeof(T)); }

        public static object FromJson(string json, Type type)
        {
            if (string.IsNullOrEmpty(json)) return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (typeof(Object).IsAssignableFrom(type))
                throw new ArgumentException("Cannot deserialize JSON to new instances of type '" + type.Name + ".'");
            var target = type.IsValueType ? Activator.CreateInstance(type) : Activator.CreateInstance(type, true);
            var boxed = target;
            UnitySerialization.Populate(boxed, Parse(json), UnitySerialization.CreateSerializer(null));
            return boxed;
        }

        public static void FromJsonOverwrite(string json, object objectToOverwrite)
        {
            if (string.IsNullOrEmpty(json) || objectToOverwrite == null) return;
            UnitySerialization.Populate(objectToOverwrite, Parse(json), UnitySerialization.CreateSerializer(null));
        }

        private static JObject Parse(string json)
        {
            var tok = JToken.Parse(json);
            var jo = tok as JObject;
            if (jo == null) throw new ArgumentException("JSON must represent an object type.");
            return jo;
        }
    }
}
