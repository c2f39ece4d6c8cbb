// Stand-in for SRF (the utility library SRDebugger is built on): the base behaviour, the
// RequiredField attribute, method references and JSON text to plain data.
using System;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SRF
{
    public abstract class SRMonoBehaviour : UnityEngine.MonoBehaviour
    {
        public UnityEngine.GameObject CachedGameObject { get { return gameObject; } }
        public UnityEngine.Transform CachedTransform { get { return transform; } }
    }

    /// <summary>Marks a field that must be set in the inspector.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class RequiredFieldAttribute : Attribute
    {
    }

    /// <summary>JSON text to plain data (Dictionary&lt;string, object&gt;, List&lt;object&gt;, long, double, bool, string) and back.</summary>
    public static class Json
    {
        public static object Deserialize(string json)
        {
            if (json == null)
            {
                return null;
            }
            using (var reader = new JsonTextReader(new System.IO.StringReader(json)) { DateParseHandling = DateParseHandling.None })
            {
                return ToPlain(JToken.ReadFrom(reader));
            }
        }

        public static string Serialize(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        private static object ToPlain(JToken token)
        {
            switch (token.Type)
            {
                case JTokenType.Object:
                    return ((JObject)token).Properties().ToDictionary(p => p.Name, p => ToPlain(p.Value));
                case JTokenType.Array:
                    return token.Select(ToPlain).ToList();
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

namespace SRF.Helpers
{
    /// <summary>A method bound to its target, invoked by reflection.</summary>
    public class MethodReference
    {
        private readonly object target;
        private readonly MethodInfo method;

        public MethodReference(object target, MethodInfo method)
        {
            this.target = target;
            this.method = method;
        }

        public object Invoke(object[] parameters)
        {
            return method.Invoke(target, parameters);
        }
    }
}
