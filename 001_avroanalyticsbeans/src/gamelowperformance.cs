/*
 * Represents a low-performance report and writes it as Avro binary. The report pairs a metric kind
 * with an expected and an actual integer. Construction fixes every value. Serialize writes the
 * same header as the sibling event classes, then the metric, the two ints, an optional player
 * state and an optional description, each through AvroSerializer.SerializeMe with its own schema
 * fragment. A two-byte schema id prefix comes first when requested. Schema and the schema property
 * give the complete record definition matching that byte order.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Newtonsoft.Json.Linq;

namespace avroanalytics.beans
{
    public class GameLowPerformance : AvroSerializableEvent
    {
        private readonly UUID eventUUID;
private readonly long clientEpochMs;
private readonly UUID sessionUUID;
private readonly Game game;
private readonly Identifier deviceId;
private readonly Identifier userId;
private readonly Dictionary<string, string> customData;
private readonly string appVersion;
/// <summary>
/// Only two symbols exist, FrameRate and LoadingTime, and the Avro encoding carries the zero-based
/// index of the chosen one, so FrameRate is index 0.
/// </summary>
private readonly PerformanceMetric issueMetric;
/// <summary>
/// expectedValue and actualValue are Avro ints with no null branch, and Serialize writes both
/// unconditionally, so 0 is a real value rather than an absence.
/// </summary>
private readonly int expectedValue;
private readonly int actualValue;
private readonly PlayerState playerState;
private readonly string description;

        /// <summary>
        /// The prefix bytes in Serialize encode this number as literals and must be changed
        /// together with it.
        /// </summary>
        public ulong schemaId = 533;
        public object schemaName = "GameLowPerformance";

        public GameLowPerformance(UUID eventUUID, long clientEpochMs, UUID sessionUUID, Game game, Identifier deviceId, Identifier userId, Dictionary<string, string> customData, string appVersion, PerformanceMetric issueMetric, int expectedValue, int actualValue, PlayerState playerState, string description){
            this.eventUUID = eventUUID;
this.clientEpochMs = clientEpochMs;
this.sessionUUID = sessionUUID;
this.game = game;
this.deviceId = deviceId;
this.userId = userId;
this.customData = customData;
this.appVersion = appVersion;
this.issueMetric = issueMetric;
this.expectedValue = expectedValue;
this.actualValue = actualValue;
this.playerState = playerState;
this.description = description;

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
                    // 533 as an unsigned base-128 varint: 533 & 0x7F = 0x15, which with the
                    // continuation bit is 0x95, then 533 >> 7 = 4.
                    output.WriteByte(0x95);
                    output.WriteByte(0x04);
                }
                // The call order is the wire order. Avro binary has no field markers, so the calls
                // must match the fields array of Schema one for one.
                AvroSerializer.SerializeMe(output, eventUUID, "{'type':{'type': 'fixed', 'name': 'UUID', 'size': 16}}");
AvroSerializer.SerializeMe(output, clientEpochMs, "{'type':{'logicalType': 'timestamp-millis', 'type': 'long'}}");
AvroSerializer.SerializeMe(output, sessionUUID, "{'type':'UUID'}");
AvroSerializer.SerializeMe(output, game, "{'type':{'fields': [{'type': 'string', 'name': 'gameName'}, {'type': {'symbols': ['Apple', 'Google', 'Samsung', 'Facebook', 'Amazon'], 'type': 'enum', 'name': 'Market'}, 'name': 'market'}], 'type': 'record', 'name': 'Game'}}");
AvroSerializer.SerializeMe(output, deviceId, "{'type':['null', {'fields': [{'type': {'symbols': ['Judi', 'BackendId', 'FacebookId', 'FacebookTokenForBusiness', 'AppleIdfv', 'AppleIdfa', 'AndroidId', 'GoogleAdvertisingId', 'AmazonAdvertisingId', 'ICloudKeyChain', 'GooglePlayServices'], 'type': 'enum', 'name': 'IdType'}, 'name': 'type'}, {'type': 'string', 'name': 'value'}], 'type': 'record', 'name': 'Identifier'}]}");
AvroSerializer.SerializeMe(output, userId, "{'type':['null', 'Identifier']}");
// An Avro map is written as blocks, each a count followed by key and value strings, and ends with
// a zero count.
AvroSerializer.SerializeMe(output, customData, "{'type':['null', {'values': 'string', 'type': 'map'}]}");
AvroSerializer.SerializeMe(output, appVersion, "{'type':['null', 'string']}");
AvroSerializer.SerializeMe(output, issueMetric, "{'type':{'symbols': ['FrameRate', 'LoadingTime'], 'type': 'enum', 'name': 'PerformanceMetric'}}");
// Avro ints use zigzag varints: an actualValue of 30 becomes zigzag 60, the single byte 0x3C,
// while -1 becomes 1.
AvroSerializer.SerializeMe(output, expectedValue, "{'type':'int'}");
AvroSerializer.SerializeMe(output, actualValue, "{'type':'int'}");
// This is the same nine-member PlayerState fragment the other events use. Every member is a
// null-or-value union, so an unset member costs one byte.
AvroSerializer.SerializeMe(output, playerState, "{'type':['null', {'fields': [{'default': null, 'type': ['null', 'string'], 'name': 'location'}, {'default': null, 'type': ['null', 'string'], 'name': 'eventId'}, {'default': null, 'type': ['null', 'string'], 'name': 'subEventId'}, {'default': null, 'type': ['null', 'int'], 'name': 'maxProgress'}, {'default': null, 'type': ['null', 'int'], 'name': 'levelId'}, {'default': null, 'type': ['null', 'string'], 'name': 'levelVersion'}, {'default': null, 'type': ['null', 'int'], 'name': 'currentMove'}, {'default': null, 'type': ['null', 'UUID'], 'name': 'currentRoundUUID'}, {'default': null, 'type': ['null', {'values': 'string', 'type': 'map'}], 'name': 'customStates'}], 'type': 'record', 'name': 'PlayerState'}]}");
// description is last and nullable. Its null default in Schema matters only to readers resolving
// schemas, not to these bytes.
AvroSerializer.SerializeMe(output, description, "{'type':['null', 'string']}");

                // ToArray copies exactly the bytes written, prefix included, before the using
                // block disposes the stream.
                return output.ToArray();
            }
    
        }

        /// <summary>
        /// The full definition declares the UUID, Game, Identifier, PerformanceMetric and
        /// PlayerState types inline at first use. That is why later fields, such as sessionUUID,
        /// userId and currentRoundUUID, can refer to them by name.
        /// </summary>
        public static string Schema = @"{""name"": ""GameLowPerformance"", ""fields"": [{""type"": {""type"": ""fixed"", ""name"": ""UUID"", ""size"": 16}, ""name"": ""eventUUID""}, {""type"": {""logicalType"": ""timestamp-millis"", ""type"": ""long""}, ""name"": ""clientEpochMs""}, {""type"": ""UUID"", ""name"": ""sessionUUID""}, {""type"": {""fields"": [{""type"": ""string"", ""name"": ""gameName""}, {""type"": {""symbols"": [""Apple"", ""Google"", ""Samsung"", ""Facebook"", ""Amazon""], ""type"": ""enum"", ""name"": ""Market""}, ""name"": ""market""}], ""type"": ""record"", ""name"": ""Game""}, ""name"": ""game""}, {""doc"": ""Judi if available"", ""type"": [""null"", {""fields"": [{""type"": {""symbols"": [""Judi"", ""BackendId"", ""FacebookId"", ""FacebookTokenForBusiness"", ""AppleIdfv"", ""AppleIdfa"", ""AndroidId"", ""GoogleAdvertisingId"", ""AmazonAdvertisingId"", ""ICloudKeyChain"", ""GooglePlayServices""], ""type"": ""enum"", ""name"": ""IdType""}, ""name"": ""type""}, {""type"": ""string"", ""name"": ""value""}], ""type"": ""record"", ""name"": ""Identifier""}], ""name"": ""deviceId""}, {""doc"": ""for FB or VelvoVik ID"", ""type"": [""null"", ""Identifier""], ""name"": ""userId""}, {""default"": null, ""type"": [""null"", {""values"": ""string"", ""type"": ""map""}], ""name"": ""customData""}, {""default"": null, ""type"": [""null"", ""string""], ""name"": ""appVersion""}, {""type"": {""symbols"": [""FrameRate"", ""LoadingTime""], ""type"": ""enum"", ""name"": ""PerformanceMetric""}, ""name"": ""issueMetric""}, {""type"": ""int"", ""name"": ""expectedValue""}, {""type"": ""int"", ""name"": ""actualValue""}, {""default"": null, ""type"": [""null"", {""fields"": [{""default"": null, ""type"": [""null"", ""string""], ""name"": ""location""}, {""default"": null, ""type"": [""null"", ""string""], ""name"": ""eventId""}, {""default"": null, ""type"": [""null"", ""string""], ""name"": ""subEventId""}, {""default"": null, ""type"": [""null"", ""int""], ""name"": ""maxProgress""}, {""default"": null, ""type"": [""null"", ""int""], ""name"": ""levelId""}, {""default"": null, ""type"": [""null"", ""string""], ""name"": ""levelVersion""}, {""default"": null, ""type"": [""null"", ""int""], ""name"": ""currentMove""}, {""default"": null, ""type"": [""null"", ""UUID""], ""name"": ""currentRoundUUID""}, {""default"": null, ""type"": [""null"", {""values"": ""string"", ""type"": ""map""}], ""name"": ""customStates""}], ""type"": ""record"", ""name"": ""PlayerState""}], ""name"": ""playerState""}, {""default"": null, ""type"": [""null"", ""string""], ""name"": ""description""}], ""namespace"": ""obvato.analytics.event"", ""doc"": ""event to be sent when detecting low performance    PerformanceMetric for the key | 'frameRate', 'loadingTime', etc;"", ""type"": ""record"", ""subject"": ""AnalyticsEvent.GameLowPerformance-value""}";
    }
}
