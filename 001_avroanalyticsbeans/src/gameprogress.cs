/*
 * Captures one progress event for a player task and encodes it as Avro binary. The constructor
 * stores the values once. Serialize writes the shared header fields into a MemoryStream through
 * AvroSerializer.SerializeMe, each with the schema fragment for its field. After them come the
 * task type, optional task id, optional timeline step, optional player state and optional
 * preBalanceUUID. When includeSchemaId is true a two-byte schema id is written first. The static
 * Schema, also returned by the schema property, is the full record those bytes follow.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Newtonsoft.Json.Linq;

namespace avroanalytics.beans
{
    public class GameProgress : AvroSerializableEvent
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
/// Required enum with ten symbols, encoded as the symbol index, so SideContent is 0 and Other is 9.
/// Reordering the symbols would change what every stored value means.
/// </summary>
private readonly TaskType taskType;
private readonly string taskId;
/// <summary>
/// Nullable C# enum matching the ['null', GameTaskTimeline] union that Serialize writes, so a
/// missing step needs no placeholder symbol.
/// </summary>
private readonly GameTaskTimeline? timeline;
private readonly PlayerState playerState;
/// <summary>
/// Uses the same UUID type as eventUUID but is written through a null union, so unlike the first
/// two UUIDs it may be absent.
/// </summary>
private readonly UUID preBalanceUUID;

        /// <summary>
        /// The literal prefix bytes in Serialize encode this id, so update both together.
        /// </summary>
        public ulong schemaId = 534;
        public object schemaName = "GameProgress";

        public GameProgress(UUID eventUUID, long clientEpochMs, UUID sessionUUID, Game game, Identifier deviceId, Identifier userId, Dictionary<string, string> customData, string appVersion, TaskType taskType, string taskId, GameTaskTimeline? timeline, PlayerState playerState, UUID preBalanceUUID){
            this.eventUUID = eventUUID;
this.clientEpochMs = clientEpochMs;
this.sessionUUID = sessionUUID;
this.game = game;
this.deviceId = deviceId;
this.userId = userId;
this.customData = customData;
this.appVersion = appVersion;
this.taskType = taskType;
this.taskId = taskId;
this.timeline = timeline;
this.playerState = playerState;
this.preBalanceUUID = preBalanceUUID;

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
                    // 534 as an unsigned base-128 varint: 534 & 0x7F = 0x16, plus the continuation
                    // bit gives 0x96, and 534 >> 7 = 4.
                    output.WriteByte(0x96);
                    output.WriteByte(0x04);
                }
                // Fields go out in the fixed order of Schema because the Avro binary form has no
                // names or tags. The first three are a 16-byte UUID, a millisecond timestamp as a
                // zigzag long, and another UUID.
                AvroSerializer.SerializeMe(output, eventUUID, "{'type':{'type': 'fixed', 'name': 'UUID', 'size': 16}}");
AvroSerializer.SerializeMe(output, clientEpochMs, "{'type':{'logicalType': 'timestamp-millis', 'type': 'long'}}");
AvroSerializer.SerializeMe(output, sessionUUID, "{'type':'UUID'}");
AvroSerializer.SerializeMe(output, game, "{'type':{'fields': [{'type': 'string', 'name': 'gameName'}, {'type': {'symbols': ['Apple', 'Google', 'Samsung', 'Facebook', 'Amazon'], 'type': 'enum', 'name': 'Market'}, 'name': 'market'}], 'type': 'record', 'name': 'Game'}}");
// Identifier is fully declared here, in the deviceId fragment, and userId below refers to it by
// name only.
AvroSerializer.SerializeMe(output, deviceId, "{'type':['null', {'fields': [{'type': {'symbols': ['Judi', 'BackendId', 'FacebookId', 'FacebookTokenForBusiness', 'AppleIdfv', 'AppleIdfa', 'AndroidId', 'GoogleAdvertisingId', 'AmazonAdvertisingId', 'ICloudKeyChain', 'GooglePlayServices'], 'type': 'enum', 'name': 'IdType'}, 'name': 'type'}, {'type': 'string', 'name': 'value'}], 'type': 'record', 'name': 'Identifier'}]}");
AvroSerializer.SerializeMe(output, userId, "{'type':['null', 'Identifier']}");
AvroSerializer.SerializeMe(output, customData, "{'type':['null', {'values': 'string', 'type': 'map'}]}");
AvroSerializer.SerializeMe(output, appVersion, "{'type':['null', 'string']}");
AvroSerializer.SerializeMe(output, taskType, "{'type':{'symbols': ['SideContent', 'Achievement', 'Quest', 'Collection', 'Unlock', 'PVP', 'PVE', 'Social', 'Experience', 'Other'], 'type': 'enum', 'name': 'TaskType'}}");
// taskId is optional: null is the union's branch 0, and a string is branch 1 followed by the
// length-prefixed text.
AvroSerializer.SerializeMe(output, taskId, "{'type':['null', 'string']}");
// With timeline set to End, the encoding is branch 1 then symbol index 1, which after zigzag are
// the two bytes 0x02 0x02.
AvroSerializer.SerializeMe(output, timeline, "{'type':['null', {'symbols': ['Start', 'End', 'Update'], 'type': 'enum', 'name': 'GameTaskTimeline'}]}");
AvroSerializer.SerializeMe(output, playerState, "{'type':['null', {'fields': [{'default': null, 'type': ['null', 'string'], 'name': 'location'}, {'default': null, 'type': ['null', 'string'], 'name': 'eventId'}, {'default': null, 'type': ['null', 'string'], 'name': 'subEventId'}, {'default': null, 'type': ['null', 'int'], 'name': 'maxProgress'}, {'default': null, 'type': ['null', 'int'], 'name': 'levelId'}, {'default': null, 'type': ['null', 'string'], 'name': 'levelVersion'}, {'default': null, 'type': ['null', 'int'], 'name': 'currentMove'}, {'default': null, 'type': ['null', 'UUID'], 'name': 'currentRoundUUID'}, {'default': null, 'type': ['null', {'values': 'string', 'type': 'map'}], 'name': 'customStates'}], 'type': 'record', 'name': 'PlayerState'}]}");
// preBalanceUUID closes the record. A non-null value adds branch 1 and then 16 raw bytes.
AvroSerializer.SerializeMe(output, preBalanceUUID, "{'type':['null', 'UUID']}");

                // The returned array holds the optional prefix and the record body with no
                // trailing framing, so its length is the only end marker.
                return output.ToArray();
            }
    
        }

        /// <summary>
        /// taskId, timeline, playerState and preBalanceUUID carry null defaults here. Under Avro
        /// schema resolution, a reader can use these defaults when the data lacks the fields.
        /// taskType has no default.
        /// </summary>
        public static string Schema = @"{""name"": ""GameProgress"", ""fields"": [{""type"": {""type"": ""fixed"", ""name"": ""UUID"", ""size"": 16}, ""name"": ""eventUUID""}, {""type"": {""logicalType"": ""timestamp-millis"", ""type"": ""long""}, ""name"": ""clientEpochMs""}, {""type"": ""UUID"", ""name"": ""sessionUUID""}, {""type"": {""fields"": [{""type"": ""string"", ""name"": ""gameName""}, {""type"": {""symbols"": [""Apple"", ""Google"", ""Samsung"", ""Facebook"", ""Amazon""], ""type"": ""enum"", ""name"": ""Market""}, ""name"": ""market""}], ""type"": ""record"", ""name"": ""Game""}, ""name"": ""game""}, {""doc"": ""Judi if available"", ""type"": [""null"", {""fields"": [{""type"": {""symbols"": [""Judi"", ""BackendId"", ""FacebookId"", ""FacebookTokenForBusiness"", ""AppleIdfv"", ""AppleIdfa"", ""AndroidId"", ""GoogleAdvertisingId"", ""AmazonAdvertisingId"", ""ICloudKeyChain"", ""GooglePlayServices""], ""type"": ""enum"", ""name"": ""IdType""}, ""name"": ""type""}, {""type"": ""string"", ""name"": ""value""}], ""type"": ""record"", ""name"": ""Identifier""}], ""name"": ""deviceId""}, {""doc"": ""for FB or VelvoVik ID"", ""type"": [""null"", ""Identifier""], ""name"": ""userId""}, {""default"": null, ""type"": [""null"", {""values"": ""string"", ""type"": ""map""}], ""name"": ""customData""}, {""default"": null, ""type"": [""null"", ""string""], ""name"": ""appVersion""}, {""type"": {""symbols"": [""SideContent"", ""Achievement"", ""Quest"", ""Collection"", ""Unlock"", ""PVP"", ""PVE"", ""Social"", ""Experience"", ""Other""], ""type"": ""enum"", ""name"": ""TaskType""}, ""name"": ""taskType""}, {""default"": null, ""type"": [""null"", ""string""], ""name"": ""taskId""}, {""default"": null, ""type"": [""null"", {""symbols"": [""Start"", ""End"", ""Update""], ""type"": ""enum"", ""name"": ""GameTaskTimeline""}], ""name"": ""timeline""}, {""default"": null, ""type"": [""null"", {""fields"": [{""default"": null, ""type"": [""null"", ""string""], ""name"": ""location""}, {""default"": null, ""type"": [""null"", ""string""], ""name"": ""eventId""}, {""default"": null, ""type"": [""null"", ""string""], ""name"": ""subEventId""}, {""default"": null, ""type"": [""null"", ""int""], ""name"": ""maxProgress""}, {""default"": null, ""type"": [""null"", ""int""], ""name"": ""levelId""}, {""default"": null, ""type"": [""null"", ""string""], ""name"": ""levelVersion""}, {""default"": null, ""type"": [""null"", ""int""], ""name"": ""currentMove""}, {""default"": null, ""type"": [""null"", ""UUID""], ""name"": ""currentRoundUUID""}, {""default"": null, ""type"": [""null"", {""values"": ""string"", ""type"": ""map""}], ""name"": ""customStates""}], ""type"": ""record"", ""name"": ""PlayerState""}], ""name"": ""playerState""}, {""default"": null, ""type"": [""null"", ""UUID""], ""name"": ""preBalanceUUID""}], ""namespace"": ""obvato.analytics.event"", ""doc"": ""These events track the progress of the player through various milestones in the game.      Examples are player-experience/events/quests/achievments/etc"", ""type"": ""record"", ""subject"": ""AnalyticsEvent.GameProgress-value""}";
    }
}
