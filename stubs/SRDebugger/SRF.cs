// Stand-in for SRF (the utility library SRDebugger is built on): the base behaviour, the
// RequiredField attribute, method references and JSON text to plain data.
using System;
using System.Reflection;

namespace SRF
{
    public abstract class SRMonoBehaviour : UnityEngine.MonoBehaviour
    {
        public UnityEngine.GameObject CachedGameObject { get { return gameObject; } }
    }

    /// <summary>Marks a field that must be set in the inspector.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class RequiredFieldAttribute : Attribute
    {
    }

    /// <summary>JSON text to plain data (Dictionary&lt;string, object&gt;, List&lt;object&gt;, long, double, bool, string) and back.</summary>
    public static class Json
    {
        // Same plain-data conversion as the game server stand-in's JSON.
        public static object Deserialize(string json)
        {
            return json == null ? null : gs.data.JSON.Parse<object>(json);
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

        public object Invoke(object[] parameters)
        {
            return method.Invoke(target, parameters);
        }
    }
}
