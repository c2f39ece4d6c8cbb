/*
 * Asset describing one platform target by app id, store, OS version and platform. Opt-in
 * serialization writes only the [JsonProperty] fields, and the enums are written as their names
 * rather than numbers.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using UnityEngine;

namespace VelvoVik.Core.Config
{
    [JsonObject(MemberSerialization.OptIn)]
    [CreateAssetMenu(menuName = "GS/PlatformData")]
    public class PlatformData : ScriptableObject
    {
        [JsonProperty]
        public string appId;

        [JsonProperty]
        [JsonConverter(typeof(StringEnumConverter))]
        public StoreType store;

        [JsonProperty]
        [JsonConverter(typeof(StringEnumConverter))]
        public OSVersion osVersion;

        [JsonProperty]
        [JsonConverter(typeof(StringEnumConverter))]
        public Platform platform;
    }
}
