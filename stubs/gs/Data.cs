// Stand-in for the game server client SDK (gs.data): plain JSON data helpers. Objects are
// Dictionary<string, object>, arrays List<object>, integers long, reals double; paths are dotted
// ("r.msg").
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace gs.data
{
    public static class Data
    {
        /// <summary>Builds an object from alternating keys and values.</summary>
        public static IDictionary<string, object> Obj(params object[] keysAndValues)
        {
            var result = new Dictionary<string, object>();
            for (int i = 0; i + 1 < keysAndValues.Length; i += 2)
            {
                result[(string)keysAndValues[i]] = keysAndValues[i + 1];
            }
            return result;
        }

        public static IList<object> Arr(params object[] items)
        {
            return new List<object>(items);
        }

        public static bool Has(object data, string path)
        {
            object value;
            return TryFind(data, path, out value);
        }

        public static T Get<T>(IDictionary<string, object> data, string path)
        {
            return Get<T>((object)data, path);
        }

        public static T Get<T>(object data, string path)
        {
            object value;
            if (!TryFind(data, path, out value))
            {
                throw new KeyNotFoundException("gs.data: no value at '" + path + "'");
            }
            return Convert<T>(value);
        }

        public static T Opt<T>(this IDictionary<string, object> data, string path, T defaultValue = default(T))
        {
            return Opt<T>((object)data, path, defaultValue);
        }

        public static T Opt<T>(object data, string path, T defaultValue = default(T))
        {
            object value;
            if (!TryFind(data, path, out value) || value == null)
            {
                return defaultValue;
            }
            try
            {
                return Convert<T>(value);
            }
            catch (InvalidCastException)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Applies a list of changes to the target. Each change is an object with "op" ("set",
        /// "add", "replace" or "remove"), "path" (dotted or slash separated) and "value".
        /// Missing parents are created unless strict.
        /// </summary>
        public static void ApplyDelta(IDictionary<string, object> target, IList<object> delta, bool strict = false)
        {
            if (target == null || delta == null)
            {
                return;
            }
            foreach (var entry in delta)
            {
                var change = entry as IDictionary<string, object>;
                if (change == null)
                {
                    continue;
                }
                var op = Opt<string>(change, "op", "set");
                var parts = Opt<string>(change, "path", "").Trim('/').Split(new[] { '.', '/' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0)
                {
                    continue;
                }
                object parent = target;
                for (int i = 0; i < parts.Length - 1 && parent != null; i++)
                {
                    object child = Child(parent, parts[i]);
                    if (child == null && !strict && parent is IDictionary<string, object>)
                    {
                        child = new Dictionary<string, object>();
                        ((IDictionary<string, object>)parent)[parts[i]] = child;
                    }
                    parent = child;
                }
                var last = parts[parts.Length - 1];
                var dict = parent as IDictionary<string, object>;
                var list = parent as IList<object>;
                object value;
                change.TryGetValue("value", out value);
                if (dict != null)
                {
                    if (op == "remove") dict.Remove(last); else dict[last] = value;
                }
                else if (list != null)
                {
                    int index;
                    if (last == "-") list.Add(value);
                    else if (int.TryParse(last, out index) && index >= 0 && index <= list.Count)
                    {
                        if (op == "remove") { if (index < list.Count) list.RemoveAt(index); }
                        else if (op == "add" || index == list.Count) list.Insert(index, value);
                        else list[index] = value;
                    }
                }
            }
        }

        private static object Child(object parent, string key)
        {
            var dict = parent as IDictionary<string, object>;
            if (dict != null)
            {
                object value;
                return dict.TryGetValue(key, out value) ? value : null;
            }
            var list = parent as IList<object>;
            int index;
            if (list != null && int.TryParse(key, out index) && index >= 0 && index < list.Count)
            {
                return list[index];
            }
            return null;
        }

        private static bool TryFind(object data, string path, out object value)
        {
            value = data;
            if (path == null)
            {
                return data != null;
            }
            if (data is IDictionary<string, object> && ((IDictionary<string, object>)data).TryGetValue(path, out value))
            {
                return true;
            }
            value = data;
            foreach (var part in path.Split('.'))
            {
                var dict = value as IDictionary<string, object>;
                var list = value as IList<object>;
                int index;
                if (dict != null && dict.ContainsKey(part)) value = dict[part];
                else if (list != null && int.TryParse(part, out index) && index >= 0 && index < list.Count) value = list[index];
                else { value = null; return false; }
            }
            return true;
        }

        private static T Convert<T>(object value)
        {
            if (value == null || value is T)
            {
                return (T)value;
            }
            var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (type.IsEnum)
            {
                return (T)Enum.ToObject(type, System.Convert.ToInt64(value, CultureInfo.InvariantCulture));
            }
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
            {
                return (T)System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            }
            throw new InvalidCastException("gs.data: " + value.GetType().Name + " is not " + typeof(T).Name);
        }
    }

    public static class DictionaryExtensions
    {
        /// <summary>Copies every entry of source into target, replacing entries with the same key.</summary>
        public static void AddAllKVPFrom<K, V>(this IDictionary<K, V> target, IDictionary<K, V> source)
        {
            foreach (var pair in source)
            {
                target[pair.Key] = pair.Value;
            }
        }
    }

    /// <summary>JSON text to and from plain data (Dictionary/List/long/double/bool/string).</summary>
    public static class JSON
    {
        public static T Parse<T>(string text)
        {
            return (T)ToPlain(Read(text, null));
        }

        public static T LaxParse<T>(string text)
        {
            var settings = new JsonLoadSettings { CommentHandling = CommentHandling.Ignore, DuplicatePropertyNameHandling = DuplicatePropertyNameHandling.Replace };
            return (T)ToPlain(Read(text, settings));
        }

        private static JToken Read(string text, JsonLoadSettings settings)
        {
            using (var reader = new JsonTextReader(new System.IO.StringReader(text)) { DateParseHandling = DateParseHandling.None })
            {
                return JToken.ReadFrom(reader, settings);
            }
        }

        public static string Stringify(object value, bool pretty = false)
        {
            return JsonConvert.SerializeObject(value, pretty ? Formatting.Indented : Formatting.None);
        }

        internal static object ToPlain(JToken token)
        {
            switch (token.Type)
            {
                case JTokenType.Object:
                    var dict = new Dictionary<string, object>();
                    foreach (var property in (JObject)token)
                    {
                        dict[property.Key] = ToPlain(property.Value);
                    }
                    return dict;
                case JTokenType.Array:
                    var list = new List<object>();
                    foreach (var item in (JArray)token)
                    {
                        list.Add(ToPlain(item));
                    }
                    return list;
                case JTokenType.Integer:
                    return token.Value<long>();
                case JTokenType.Float:
                    return token.Value<double>();
                case JTokenType.Boolean:
                    return token.Value<bool>();
                case JTokenType.Null:
                case JTokenType.Undefined:
                    return null;
                default:
                    return token.ToString();
            }
        }
    }
}
