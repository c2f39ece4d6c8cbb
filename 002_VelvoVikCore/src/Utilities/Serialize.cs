using UnityEngine;

using System;
using System.Collections.Generic;

using Newtonsoft.Json;

namespace VelvoVik.Core.Utilities
{
    /// <summary>
    /// Used to convert serializable objects to a generic dictionary (and back again) so that information can 
    /// be passed between appdomains or across reboot.
    /// </summary>
    public static class Serialize
    {
        public static T FromGenericObject<T>(IDictionary<string, object> genericObject) where T : class
        {
            return (T)FromGenericObject(typeof(T), genericObject);
        }

        public static object FromGenericObject(Type type, IDictionary<string, object> genericObject)
        {
            // Round-trips through JSON text with default settings. Members missing from the
            // dictionary keep their defaults.
            var value = JsonConvert.SerializeObject(genericObject);
            return JsonConvert.DeserializeObject(value, type);
        }

        public static IDictionary<string, object> ToGenericObject<T>(T serializableObject) where T : class
        {
            var value = JsonConvert.SerializeObject(serializableObject);
            // Nested objects come back as JObject or JArray, and whole numbers as long, not as the
            // original types.
            return JsonConvert.DeserializeObject<IDictionary<string, object>>(value);
        }
    }
}
