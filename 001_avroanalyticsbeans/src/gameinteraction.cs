/*
 * Builds a game interaction analytics event and encodes it as Avro binary. All values arrive
 * through the constructor and stay fixed. Serialize streams them into a MemoryStream in schema
 * order through AvroSerializer.SerializeMe, writing two id bytes first when asked, and returns the
 * buffer as an array. The first eight fields repeat the header that the other event classes here
 * also write. Interaction-specific strings and an optional player state record follow. The static
 * Schema holds the full record definition, with docs and defaults, that the per-field fragments
 * mirror.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Newtonsoft.Json.Linq;

namespace avroanalytics.beans
{
    public class GameInteraction : AvroSerializableEvent
    {
        private readonly UUID eventUUID;
private readonly long clientEpochMs;
private readonly UUID sessionUUID;
private readonly Game game;
private readonly Identifier deviceId;
private readonly Identifier userId;
private readonly Dictionary<string, string> customData;
private readonly string appVersion;
private readonly string interactionType;
private readonly string featureId;
/// <summary>
/// Optional nested record. Serialize declares it as a null-or-PlayerState union whose nine members
/// are each nullable.
/// </summary>
private readonly PlayerState playerState;
private readonly string subFeatureId;
private readonly string description;

        /// <summary>
        /// Must stay equal to the value encoded by the prefix bytes in Serialize, which are written
        /// as literals.
        /// </summary>
        public ulong schemaId = 532;
        public object schemaName = "GameInteraction";

        public GameInteraction(UUID eventUUID, long clientEpochMs, UUID sessionUUID, Game game, Identifier deviceId, Identifier userId, Dictionary<string, string> customData, string appVersion, string interactionType, string featureId, PlayerState playerState, string subFeatureId, string description){
            this.eventUUID = eventUUID;
this.clientEpochMs = clientEpochMs;
this.sessionUUID = sessionUUID;
this.game = game;
this.deviceId = deviceId;
this.userId = userId;
this.customData = customData;
this.appVersion = appVersion;
this.interactionType = interactionType;
this.featureId = featureId;
this.playerState = playerState;
this.subFeatureId = subFeatureId;
this.description = description;

        }

        public string schema
        {
            get
            {
                return Schema;
            }
        }

        /// <summary>
        /// With includeSchemaId false the result starts directly with the 16 eventUUID bytes. With
        /// true it starts with the two id bytes.
        /// </summary>
        public byte[] Serialize(bool includeSchemaId = false) {
            using(var output = new MemoryStream() ) {
                if(includeSchemaId){
                    // 532 as an unsigned base-128 varint: the low seven bits 0x14 plus the
                    // continuation bit give 0x94, and 532 >> 7 = 4 gives 0x04.
                    output.WriteByte(0x94);
                    output.WriteByte(0x04);
                }
                AvroSerializer.SerializeMe(output, eventUUID, "{'type':{'type': 'fixed', 'name': 'UUID', 'size': 16}}");
// timestamp-millis is a long counting milliseconds since the Unix epoch. Avro binary writes it as
// a zigzag varint, so small and negative values both stay short.
AvroSerializer.SerializeMe(output, clientEpochMs, "{'type':{'logicalType': 'timestamp-millis', 'type': 'long'}}");
AvroSerializer.SerializeMe(output, sessionUUID, "{'type':'UUID'}");
// Market is an Avro enum, written as the zero-based index of its symbol, so its symbol order must
// not change.
AvroSerializer.SerializeMe(output, game, "{'type':{'fields': [{'type': 'string', 'name': 'gameName'}, {'type': {'symbols': ['Apple', 'Google', 'Samsung', 'Facebook', 'Amazon'], 'type': 'enum', 'name': 'Market'}, 'name': 'market'}], 'type': 'record', 'name': 'Game'}}");
// For each ['null', X] union the Avro encoding first writes the zero-based branch index, 0 for
// null and 1 for the value, then the value itself. IdType is an enum written as a symbol index, so
// its symbol order must not change either.
AvroSerializer.SerializeMe(output, deviceId, "{'type':['null', {'fields': [{'type': {'symbols': ['Judi', 'BackendId', 'FacebookId', 'FacebookTokenForBusiness', 'AppleIdfv', 'AppleIdfa', 'AndroidId', 'GoogleAdvertisingId', 'AmazonAdvertisingId', 'ICloudKeyChain', 'GooglePlayServices'], 'type': 'enum', 'name': 'IdType'}, 'name': 'type'}, {'type': 'string', 'name': 'value'}], 'type': 'record', 'name': 'Identifier'}]}");
AvroSerializer.SerializeMe(output, userId, "{'type':['null', 'Identifier']}");
AvroSerializer.SerializeMe(output, customData, "{'type':['null', {'values': 'string', 'type': 'map'}]}");
AvroSerializer.SerializeMe(output, appVersion, "{'type':['null', 'string']}");
// interactionType and featureId are declared as plain strings with no null branch, both here and
// in Schema.
AvroSerializer.SerializeMe(output, interactionType, "{'type':'string'}");
AvroSerializer.SerializeMe(output, featureId, "{'type':'string'}");
// The nested record's members are also written in the listed order. currentRoundUUID points at the
// UUID type by name.
AvroSerializer.SerializeMe(output, playerState, "{'type':['null', {'fields': [{'default': null, 'type': ['null', 'string'], 'name': 'location'}, {'default': null, 'type': ['null', 'string'], 'name': 'eventId'}, {'default': null, 'type': ['null', 'string'], 'name': 'subEventId'}, {'default': null, 'type': ['null', 'int'], 'name': 'maxProgress'}, {'default': null, 'type': ['null', 'int'], 'name': 'levelId'}, {'default': null, 'type': ['null', 'string'], 'name': 'levelVersion'}, {'default': null, 'type': ['null', 'int'], 'name': 'currentMove'}, {'default': null, 'type': ['null', 'UUID'], 'name': 'currentRoundUUID'}, {'default': null, 'type': ['null', {'values': 'string', 'type': 'map'}], 'name': 'customStates'}], 'type': 'record', 'name': 'PlayerState'}]}");
AvroSerializer.SerializeMe(output, subFeatureId, "{'type':['null', 'string']}");
// description is the last field, so it ends the record body. Adding a field means appending both a
// call here and an entry at the same position in Schema.
AvroSerializer.SerializeMe(output, description, "{'type':['null', 'string']}");

                return output.ToArray();
            }
    
        }

        /// <summary>
        /// Unlike the inline fragments, this full schema carries doc strings, null defaults, the
        /// namespace and an extra subject key, none of which change the bytes Serialize writes.
        /// </summary>
        public static string Schema = @"{""name"": ""GameInteraction"", ""fields"": [{""type"": {""type"": ""fixed"", ""name"": ""UUID"", ""size"": 16}, ""name"": ""eventUUID""}, {""type"": {""logicalType"": ""timestamp-millis"", ""type"": ""long""}, ""name"": ""clientEpochMs""}, {""type"": ""UUID"", ""name"": ""sessionUUID""}, {""type"": {""fields"": [{""type"": ""string"", ""name"": ""gameName""}, {""type"": {""symbols"": [""Apple"", ""Google"", ""Samsung"", ""Facebook"", ""Amazon""], ""type"": ""enum"", ""name"": ""Market""}, ""name"": ""market""}], ""type"": ""record"", ""name"": ""Game""}, ""name"": ""game""}, {""doc"": ""Judi if available"", ""type"": [""null"", {""fields"": [{""type"": {""symbols"": [""Judi"", ""BackendId"", ""FacebookId"", ""FacebookTokenForBusiness"", ""AppleIdfv"", ""AppleIdfa"", ""AndroidId"", ""GoogleAdvertisingId"", ""AmazonAdvertisingId"", ""ICloudKeyChain"", ""GooglePlayServices""], ""type"": ""enum"", ""name"": ""IdType""}, ""name"": ""type""}, {""type"": ""string"", ""name"": ""value""}], ""type"": ""record"", ""name"": ""Identifier""}], ""name"": ""deviceId""}, {""doc"": ""for FB or VelvoVik ID"", ""type"": [""null"", ""Identifier""], ""name"": ""userId""}, {""default"": null, ""type"": [""null"", {""values"": ""string"", ""type"": ""map""}], ""name"": ""customData""}, {""default"": null, ""type"": [""null"", ""string""], ""name"": ""appVersion""}, {""doc"": ""how the user interacted | swipe/click/open/close..."", ""type"": ""string"", ""name"": ""interactionType""}, {""doc"": ""type of item that was interacted with | news feed, panda belts, zen garden, etc"", ""type"": ""string"", ""name"": ""featureId""}, {""default"": null, ""type"": [""null"", {""fields"": [{""default"": null, ""type"": [""null"", ""string""], ""name"": ""location""}, {""default"": null, ""type"": [""null"", ""string""], ""name"": ""eventId""}, {""default"": null, ""type"": [""null"", ""string""], ""name"": ""subEventId""}, {""default"": null, ""type"": [""null"", ""int""], ""name"": ""maxProgress""}, {""default"": null, ""type"": [""null"", ""int""], ""name"": ""levelId""}, {""default"": null, ""type"": [""null"", ""string""], ""name"": ""levelVersion""}, {""default"": null, ""type"": [""null"", ""int""], ""name"": ""currentMove""}, {""default"": null, ""type"": [""null"", ""UUID""], ""name"": ""currentRoundUUID""}, {""default"": null, ""type"": [""null"", {""values"": ""string"", ""type"": ""map""}], ""name"": ""customStates""}], ""type"": ""record"", ""name"": ""PlayerState""}], ""name"": ""playerState""}, {""default"": null, ""doc"": ""optional sub item that was interacted with | zenGardenRedTotem"", ""type"": [""null"", ""string""], ""name"": ""subFeatureId""}, {""default"": null, ""doc"": ""what was interacted with if needed | the main menu close button"", ""type"": [""null"", ""string""], ""name"": ""description""}], ""namespace"": ""obvato.analytics.event"", ""doc"": ""Game Interaction is sent when the player provides input.      These are sent only for those interactions that PMs request.    This event should not be sent for interactions with marketing popups."", ""type"": ""record"", ""subject"": ""AnalyticsEvent.GameInteraction-value""}";
    }
}
