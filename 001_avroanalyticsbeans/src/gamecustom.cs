/*
 * Holds one custom game analytics event and turns it into Avro binary bytes. The constructor
 * captures every value once into readonly members. Serialize can first write a two-byte prefix,
 * then writes the values one after another into a MemoryStream through AvroSerializer.SerializeMe,
 * each call with the schema fragment for its field. The static Schema string describes the same
 * record as a whole, and the schema property returns it.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Newtonsoft.Json.Linq;

namespace avroanalytics.beans
{
    public class GameCustom : AvroSerializableEvent
    {
        private readonly UUID eventUUID;
private readonly long clientEpochMs;
private readonly UUID sessionUUID;
private readonly Game game;
private readonly Identifier deviceId;
private readonly Identifier userId;
/// <summary>
/// The constructor keeps the caller's dictionary reference, not a copy, so entries changed after
/// construction show up in the bytes Serialize writes.
/// </summary>
private readonly Dictionary<string, string> customData;
private readonly string appVersion;
private readonly string eventName;

        /// <summary>
        /// Serialize writes its prefix bytes as literals rather than reading this field, so the two
        /// must be kept equal by hand.
        /// </summary>
        public ulong schemaId = 531;
        public object schemaName = "GameCustom";

        public GameCustom(UUID eventUUID, long clientEpochMs, UUID sessionUUID, Game game, Identifier deviceId, Identifier userId, Dictionary<string, string> customData, string appVersion, string eventName){
            this.eventUUID = eventUUID;
this.clientEpochMs = clientEpochMs;
this.sessionUUID = sessionUUID;
this.game = game;
this.deviceId = deviceId;
this.userId = userId;
this.customData = customData;
this.appVersion = appVersion;
this.eventName = eventName;

        }

        public string schema
        {
            get
            {
                return Schema;
            }
        }

        public byte[] Serialize(bool includeSchemaId = false) {
            using(var output = new MemoryStream() ) {
                if(includeSchemaId){
                    // The two bytes are 531 as an unsigned base-128 varint: the low seven bits
                    // 0x13 with the continuation bit set give 0x93, and 531 >> 7 leaves 0x04.
                    output.WriteByte(0x93);
                    output.WriteByte(0x04);
                }
                // Avro binary records carry no field names or tags, so these calls must run in
                // exactly the order of the fields in Schema. Swapping two would make a reader
                // assign bytes to the wrong fields. The UUID fixed type is exactly 16 raw bytes.
                AvroSerializer.SerializeMe(output, eventUUID, "{'type':{'type': 'fixed', 'name': 'UUID', 'size': 16}}");
AvroSerializer.SerializeMe(output, clientEpochMs, "{'type':{'logicalType': 'timestamp-millis', 'type': 'long'}}");
// Refers to UUID by name, the way Schema does after its first definition, instead of repeating the
// fixed declaration.
AvroSerializer.SerializeMe(output, sessionUUID, "{'type':'UUID'}");
AvroSerializer.SerializeMe(output, game, "{'type':{'fields': [{'type': 'string', 'name': 'gameName'}, {'type': {'symbols': ['Apple', 'Google', 'Samsung', 'Facebook', 'Amazon'], 'type': 'enum', 'name': 'Market'}, 'name': 'market'}], 'type': 'record', 'name': 'Game'}}");
AvroSerializer.SerializeMe(output, deviceId, "{'type':['null', {'fields': [{'type': {'symbols': ['Judi', 'BackendId', 'FacebookId', 'FacebookTokenForBusiness', 'AppleIdfv', 'AppleIdfa', 'AndroidId', 'GoogleAdvertisingId', 'AmazonAdvertisingId', 'ICloudKeyChain', 'GooglePlayServices'], 'type': 'enum', 'name': 'IdType'}, 'name': 'type'}, {'type': 'string', 'name': 'value'}], 'type': 'record', 'name': 'Identifier'}]}");
AvroSerializer.SerializeMe(output, userId, "{'type':['null', 'Identifier']}");
AvroSerializer.SerializeMe(output, customData, "{'type':['null', {'values': 'string', 'type': 'map'}]}");
AvroSerializer.SerializeMe(output, appVersion, "{'type':['null', 'string']}");
// eventName is a plain string with no null branch, unlike the optional fields before it.
AvroSerializer.SerializeMe(output, eventName, "{'type':'string'}");

                return output.ToArray();
            }
    
        }

        public static string Schema = @"{""name"": ""GameCustom"", ""fields"": [{""type"": {""type"": ""fixed"", ""name"": ""UUID"", ""size"": 16}, ""name"": ""eventUUID""}, {""type"": {""logicalType"": ""timestamp-millis"", ""type"": ""long""}, ""name"": ""clientEpochMs""}, {""type"": ""UUID"", ""name"": ""sessionUUID""}, {""type"": {""fields"": [{""type"": ""string"", ""name"": ""gameName""}, {""type"": {""symbols"": [""Apple"", ""Google"", ""Samsung"", ""Facebook"", ""Amazon""], ""type"": ""enum"", ""name"": ""Market""}, ""name"": ""market""}], ""type"": ""record"", ""name"": ""Game""}, ""name"": ""game""}, {""doc"": ""Judi if available"", ""type"": [""null"", {""fields"": [{""type"": {""symbols"": [""Judi"", ""BackendId"", ""FacebookId"", ""FacebookTokenForBusiness"", ""AppleIdfv"", ""AppleIdfa"", ""AndroidId"", ""GoogleAdvertisingId"", ""AmazonAdvertisingId"", ""ICloudKeyChain"", ""GooglePlayServices""], ""type"": ""enum"", ""name"": ""IdType""}, ""name"": ""type""}, {""type"": ""string"", ""name"": ""value""}], ""type"": ""record"", ""name"": ""Identifier""}], ""name"": ""deviceId""}, {""doc"": ""for FB or VelvoVik ID"", ""type"": [""null"", ""Identifier""], ""name"": ""userId""}, {""default"": null, ""type"": [""null"", {""values"": ""string"", ""type"": ""map""}], ""name"": ""customData""}, {""default"": null, ""type"": [""null"", ""string""], ""name"": ""appVersion""}, {""type"": ""string"", ""name"": ""eventName""}], ""namespace"": ""obvato.analytics.event"", ""doc"": ""Custom Game Events.  USE SPARINGLY."", ""type"": ""record"", ""subject"": ""AnalyticsEvent.GameCustom-value""}";
    }
}
