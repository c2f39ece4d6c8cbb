using System;
using System.Collections.Generic;
using System.Text;
using avroanalytics.beans;
using UUID = avroanalytics.beans.UUID;
using Newtonsoft.Json;


namespace avroanalytics {
	/// <summary>
	/// Builds each analytics record from SPI data and the game callbacks, serializes it to bytes
	/// and hands it to the sender. Session state lives in sessionId, startSessionMS and
	/// onBackgroundTime.
	/// </summary>
	public class DefaultAvroAnalytics : AvroAnalytics
	{
		public static VersionInfo VERSION_INFO = new VersionInfo("1.1.0", "Unity");
		
		public static string AVRO_CSHARP_LIB_VERSION = "1.7.0";
		
		private bool trackingEnabled = true;
		
		/// <summary>
		/// Seconds since the epoch at the last background. -1 means never backgrounded, and 0 means
		/// foregrounded since the last background.
		/// </summary>
		private double onBackgroundTime = -1;
		
		private UUID sessionId;
		
		private Game game;
		
		public AnalyticsSender sender;
		
		/// <summary>
		/// Null until the first foreground. CanTrack and the session duration both treat null as no
		/// session started.
		/// </summary>
		private long? startSessionMS;
		
		private AvroAnalyticsSPI spi;
		
		private GameCallbacks gameCallbacks;
		
		public DefaultAvroAnalytics()
		{
			//Do nothing
		}
		
		public void Init(AvroAnalyticsSPI spi, Game game, GameCallbacks gameCallbacks)
		{
			this.spi = spi;
			this.game = game;
			this.gameCallbacks = gameCallbacks;
			
			// These are C# event subscriptions. Calling Init twice on the same SPI subscribes
			// twice, so each foreground or background would then send two events.
			spi.OnForeground += OnForeground;
			spi.OnBackground += OnBackground;
			
			// The tracking choice is read once here. Later changes reported by the SPI are not
			// seen until Init runs again. While it is false, every event method returns null and
			// nothing is sent.
			trackingEnabled = spi.TrackingEnabled();
			
			// sender is used by SendEvent and Flush, so Init must run before any event or Flush
			// call. Before that, sender is null.
			sender = spi.GetAnalyticsSender();
			
			// A session id exists from Init onward, so events sent before the first foreground
			// still carry one.
			CreateNewSessionUUID();
		}
		
		long clientEpochMs() {
			return spi.SysEpochMilliseconds();
		}
		
		double GetTimeStamp()
		{
			// Rounds down to whole seconds since the epoch. For example, 1700000123456 ms gives
			// 1700000123.
			return Math.Floor((double)spi.SysEpochMilliseconds() / 1000);
		}
		
		string versionId() {
			return spi.AppVersion();
		}
		
		/// <summary>
		/// Checks only that the key is present. A present key with a null or empty value is still
		/// added.
		/// </summary>
		void AddIdIfExists(IDictionary<string, string> sysIds, List<Identifier> idsForAvro, string key, IdType avroIdType) {
			if (sysIds.ContainsKey(key)) {
				idsForAvro.Add(new Identifier(avroIdType, sysIds[key]));
			}
		}
		
		/// <summary>
		/// BackendId always comes first, even if ClientId returns null or empty. The other ids are
		/// added only when their key exists in the SPI map, in this fixed order.
		/// </summary>
		List<Identifier> getIdentifiers() {
			List<Identifier> idsForAvro = new List<Identifier>();
			IDictionary<string, string> sysIds = spi.Identifiers();
			
			String backendId = spi.ClientId();
			idsForAvro.Add(new Identifier(IdType.BackendId, backendId));
			
			AddIdIfExists(sysIds, idsForAvro, "AndroidId", IdType.AndroidId);
			AddIdIfExists(sysIds, idsForAvro, "GoogleAdvertisingId", IdType.GoogleAdvertisingId);
			AddIdIfExists(sysIds, idsForAvro, "AppleIdfa", IdType.AppleIdfa);
			AddIdIfExists(sysIds, idsForAvro, "AppleIdfv", IdType.AppleIdfv);
			AddIdIfExists(sysIds, idsForAvro, "FacebookId", IdType.FacebookId);
			AddIdIfExists(sysIds, idsForAvro, "Judi", IdType.Judi);
			return idsForAvro;
		}
		
		
		/// <summary>
		/// Formats bytes as uppercase hex, separated by colons by default. Used to log every
		/// outgoing payload.
		/// </summary>
		public static string hexStringFromByteArray(byte[] array, bool colons = true)
		{
			StringBuilder builder = new StringBuilder();
			for (int i = 0; i < array.Length; i++)
			{
				// Prefixing "0" and keeping the last two characters pads each byte to two hex
				// digits. 0x0A becomes "0A" becomes "0A", and 0xFF becomes "0FF" becomes "FF".
				string s = "0" + array[i].ToString("X");
				builder.Append(s.Substring(s.Length - 2));
				// The colon goes only between bytes, so three bytes give "0A:FF:10". An empty
				// array gives an empty string.
				if (colons && i < array.Length - 1)
				{
					builder.Append(":");
				}
			}
			return builder.ToString();
		}
		
		/// <summary>
		/// Checks the tracking choice again, so callers passing raw bytes also respect it. Only the
		/// bytes, subject name and schema id reach the sender.
		/// </summary>
		void SendEvent(byte[] ba, String schema, String subjectName, ulong schemaId, bool sendImediately = false) {
			if (!trackingEnabled) {
				return;
			}
			// Logs the whole payload as hex at debug level on every send.
			spi.LoggerDebug(hexStringFromByteArray(ba));
			sender.TrackAvroEvent(ba, subjectName, schemaId);
		}
		
		/// <summary>
		/// With sendSessionStartEvent false, the session clock starts without an
		/// AppForegroundedAndInit event.
		/// </summary>
		public void OnStartup(bool sendSessionStartEvent = true)
		{
			// OnStartup and OnForeground share the same timeout rule, so a startup after a
			// background longer than the timeout also gets a fresh session id.
			_AppForeground(sendSessionStartEvent);
		}
		
		public void Flush()
		{
			// Delegates to the sender. Throws if Init has not run, because sender is still null.
			sender.Flush();
		}
		
		public void OnForeground()
		{
			_AppForeground(true);
		}
		
		public void OnBackground()
		{
			// The background time must be taken before the background event is built.
			// _AppForeground later compares against it to decide whether the session timed out.
			onBackgroundTime = GetTimeStamp();
			_AppBackground(true);
		}
		
		/// <summary>
		/// Refuses when no session has started, or when the name is empty or throttled by the
		/// sender. A null eventId skips both name checks and depends only on the session.
		/// </summary>
		bool CanTrack(String eventId = null) {
			if (!startSessionMS.HasValue) {
				spi.LoggerDebug("Session has not been initalized, the event will be sent after creating the session");
				return false;
			}
			// Only an empty name is rejected. Whitespace passes.
			if (eventId != null && eventId == String.Empty) {
				spi.LoggerError("Event name is empty");
				return false;
			}
			// The throttling decision belongs to the sender. This only logs and refuses.
			if (eventId != null && sender.IsThrottled(eventId)) {
				spi.LoggerError("Denied hook: " + eventId);
				return false;
			}
			return true;
		}
		
		int GetCurrentTZOffsetMinutes() {
			long currentOffsetForTimeZoneMs = spi.TimeZoneOffsetMs();
			// Integer division truncates toward zero, so partial minutes are dropped. -19800000 ms
			// gives -330, and 90000 ms gives 1.
			return Convert.ToInt32(currentOffsetForTimeZoneMs / 60000);// Calculate the offset in minutes since it came as ms
		}
		
		void CreateNewSessionUUID() {
			sessionId = new UUID();
		}
		
		void _AppForeground(bool sendEvent = true)
		{
			// A new session id is made only after a real background period. onBackgroundTime is -1
			// before the first background and 0 after each foreground, so the first start and
			// repeated foregrounds keep the current id. Both sides are whole seconds, so
			// SessionTimeout is compared in seconds. For example, backgrounded at 1000,
			// foregrounded at 1400 with a timeout of 300, the gap of 400 is over 300 and starts a
			// new session.
			if (onBackgroundTime > 0 && GetTimeStamp() - onBackgroundTime > spi.SessionTimeout())
			{
				spi.LoggerDebug("StartSession");
				CreateNewSessionUUID();
			}
			// This is set on every foreground, even when the session id is kept. The duration sent
			// on the next background therefore covers only the latest foreground stretch, not the
			// whole session.
			startSessionMS = spi.SysEpochMilliseconds();
			// Resetting to 0 stops a second foreground without a background from comparing against
			// a stale background time.
			onBackgroundTime = 0;
			// The open method, open info and browser name are fixed values here, so every
			// automatic foreground event reports a standard launcher open.
			AppOpenMethod appOpenMethod = AppOpenMethod.standard;
			string openInfo = "launcher";
			string deviceModel = spi.DeviceModel();
			string browserName = "browserName";
			if (sendEvent)
			{
				// The device model is passed both as device family and as model.
				AppForegroundedAndInitEvent(
					gameCallbacks.GetSessionStartCustomData(), 
					gameCallbacks.GetGameBalance(), 
					appOpenMethod, 
					openInfo, 
					GetCurrentTZOffsetMinutes(), 
					deviceModel, 
					spi.DeviceModel(),
					gameCallbacks.GetCurrentConnectionType(),
					spi.LibraryVersions(),
					spi.GameLocale(),
					spi.OSVersion(),
					browserName,
					gameCallbacks.DeviceToken()
				);
			}
		}
		
		/// <summary>
		/// Sends the session end with the duration since the last foreground. It does not clear
		/// startSessionMS or change the session id. Only the next foreground decides on a new id.
		/// </summary>
		void _AppBackground(bool sendEvent = true)
		{
			spi.LoggerDebug("EndSession()");
			string deviceModel = spi.DeviceModel();
			string browserName = "browserName";
			int sessionDurationMS = 0;
			// When no session has started, the null branch makes Convert.ToInt32 return 0.
			// Otherwise the elapsed milliseconds must fit in an int: about 24.8 days
			// (2,147,483,647 ms) is the limit, and beyond that Convert.ToInt32 throws
			// OverflowException instead of sending the event.
			sessionDurationMS = Convert.ToInt32(startSessionMS.HasValue ? (spi.SysEpochMilliseconds()- startSessionMS) : null);
			if (sendEvent)
			{	
				// As in the foreground event, the device model fills both the family and the model
				// fields.
				AppBackgroundedEvent(
					gameCallbacks.GetSessionEndCustomData(), 
					gameCallbacks.GetGameBalance(), 
					sessionDurationMS, 
					GetCurrentTZOffsetMinutes(),
					deviceModel,
					spi.DeviceModel(),
					gameCallbacks.GetCurrentConnectionType(),
					spi.LibraryVersions(),
					spi.GameLocale(),
					spi.OSVersion(),
					browserName
				);
			}
		}
		
		/// <summary>
		/// For callers that build their own serializable event. The tracking check repeats in the
		/// byte overload.
		/// </summary>
		public void SendEvent(AvroSerializableEvent avroSerializableEvent, string subjectName, ulong schemaId) {
			if (!trackingEnabled) {
				return;
			}
			// Serialize is called with true here. The typed event methods below call it with no
			// argument.
			byte[] ba = avroSerializableEvent.Serialize(true);
			SendEvent(ba, avroSerializableEvent.schema, subjectName, schemaId);
		}
		
		/// <summary>
		/// Returns null for a null or empty user id, so events carry no user identifier then. A
		/// non-empty id is tagged IdType.FacebookId.
		/// </summary>
		public Identifier UserId() {
			string userId = spi.UserId();
			if (!String.IsNullOrEmpty(userId)) {
				Identifier id = new Identifier(IdType.FacebookId, userId);
				return id;
			} else {
				return null;
			}
		}
		
		/// <summary>
		/// Returns null for a null or empty device id. A non-empty id is tagged IdType.Judi.
		/// </summary>
		public Identifier DeviceId() {
			string deviceId = spi.DeviceId();
			if (!String.IsNullOrEmpty(deviceId)) {
				Identifier id = new Identifier(IdType.Judi, deviceId);
				return id;
			} else {
				return null;
			}
		}
		
		// AVRO EVENTS CALLS
		
		/// <summary>
		/// Sends a new Identifier event. This event associates an identifier to the current session of the user. It allows you to associate a different identifier from the current DeviceClientId (which is sent with every event). For example it can be used to associate many devices (i.e. your devices) to the same user, or many users to the same device.
		/// </summary>
		/// <param name="type">Type of this identifier. This can either one of the supported types (see link) or any other identifier which the game may wish to track.</param>
		/// <param name="value">unique identifier.</param>
		
		public UUID IdentifierEvent(IdType type, string value) {
			if (!trackingEnabled) {
				return null;
			}
			// The returned id is not passed into this record. The bytes carry only the identifier,
			// with no event id, session or timestamp.
			UUID eventID = new UUID();
			Identifier avroIDObject = new Identifier(type, value);
			byte[] ba = avroIDObject.Serialize();
			SendEvent(ba, avroIDObject.schema, "Identifier", avroIDObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// A qualified identifier event associates an identifier to the identifier qualified with some set qualifier. The qualifier can be a string which allows the game to differentiate between identifiers of the same type and allows the game to track other identifier types in addition to those supported in this release. 
		/// </summary>
		/// <param name="type">If the identifier is of a supported type please send the appropriate type, otherwise use IdType.Other</param>
		/// <param name="qualifier">qualifier to qualify the identifier being identified. If Type is for example identifier, then qualifier might be DeviceClientId or BackendId.</param>
		/// <param name="value">unique identifier. In the example above the DeviceClientId or BackendId.</param>
		
		public UUID QualifiedIdentifierEvent(IdType type, string qualifier, string value) {
			if (!trackingEnabled) {
				return null;
			}
			// As with IdentifierEvent, the returned id is not part of the serialized record.
			UUID eventID = new UUID();
			QualifiedIdentifier avroIDObject = new QualifiedIdentifier(type, qualifier, value);
			byte[] ba = avroIDObject.Serialize();
			SendEvent(ba, avroIDObject.schema, "QualifiedIdentifier", avroIDObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// This event describes both when a resource is gained or spent. This event can be used to track the game's economy. Note that there is a distinction between this event and the otherwise identical Balance_Change, Resource_Balance. The later events exist to aid in a more traditional currency model. These two events will typically be implemented differently in most games.
		/// </summary>
		/// <param name="resourceId">Unique identifier for a resource.</param>
		/// <param name="resourceClass">A resource class classifies a resource. Developers are free to invent new resource classes, but these classes are provided as a start. Each class has specific definitions on internal and external resources</param>
		/// <param name="usage">See the ResourceUsageType class for details.</param>
		/// <param name="resourceMetadata">The location in the game where the resource has been spent/gained in standard format.</param>
		public UUID ResourceEvent(string resourceId, ResourceClass resourceClass, ResourceUsageType usage, List<string> resourceMetadata) {
			if (!trackingEnabled) {
				return null;
			}
			// The record holds only the resource fields. The returned id, session and time are not
			// in the bytes.
			UUID eventID = new UUID();
			Resource avroResourceObject = new Resource(resourceId, resourceClass, usage, resourceMetadata);
			byte[] ba = avroResourceObject.Serialize();
			SendEvent(ba, avroResourceObject.schema, "Resource", avroResourceObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// This event describes the global balance of a resource. It allows the analytics backend to easily cross reference a user's balances in different currencies. If instead of currencies, the user has in-game resources (such as mana, coins, etc), each resource may describe how many resource units particular game items (such as weapons, life bars, etc) may equal to.
		/// </summary>
		/// <param name="resource">resource instance</param>
		/// <param name="balance">balance value</param>
		public UUID ResourceBalanceEvent(Resource resource, int balance) {
			if (!trackingEnabled) {
				return null;
			}
			// The balance record carries no session or time. The returned id exists only for the
			// caller.
			UUID eventID = new UUID();
			ResourceBalance avroResourceObject = new ResourceBalance(resource, balance);
			byte[] ba = avroResourceObject.Serialize();
			SendEvent(ba, avroResourceObject.schema, "ResourceBalance", avroResourceObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// This event stores the current balances of ALL resources of a user.
		/// </summary>
		/// <param name="balanceUUID">revision number which together with this event would determine when in the game this occurred.</param>
		/// <param name="allBalances">list including all resources</param>
		public UUID GameBalancesEvent(UUID balanceUUID, List<ResourceBalance> allBalances) {
			if (!trackingEnabled) {
				return null;
			}
			// balanceUUID is the revision id stored in the record. The returned eventID is
			// separate and not serialized.
			UUID eventID = new UUID();
			GameBalances avroResourceObject = new GameBalances(balanceUUID, allBalances);
			byte[] ba = avroResourceObject.Serialize();
			SendEvent(ba, avroResourceObject.schema, "GameBalances", avroResourceObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// This event is the same as Resource, but it is used in a more traditional currency model, where a single currency event can not describe both why it was given and in what quantity. Debit and credit entries are used instead. Typically, a debit+credit event pair shares the same transactionId (unless, a game aggregates balance changes before sending analytics events).
		/// </summary>
		/// <param name="resource">resource instance</param>
		/// <param name="debits">amount being spent</param>
		/// <param name="credits">amount being added</param>
		/// <param name="finalBalance">balance after the operation</param>
		public UUID BalanceChangeEvent(Resource resource, int debits, int credits, int finalBalance) {
			if (!trackingEnabled) {
				return null;
			}
			// Debits, credits and finalBalance are passed as given. No check that they add up is
			// made here.
			UUID eventID = new UUID();
			BalanceChange avroObject = new BalanceChange(resource, debits, credits, finalBalance);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "BalanceChange", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// This event tracks information about the components of the game. The commonly supplied properties such as levelId etc have no meaning if they are passed a wrong value for the generic states and could also result in incorrect aggregations in the back-end.
		/// </summary>
		/// <param name="location">the abstract state that depicts where the user is in the game</param>
		/// <param name="eventId">the eventId it can be a level in a game, room id in swords and vines</param>
		/// <param name="subEventId">a substate within the main state</param>
		/// <param name="maxProgress">the max number of moves a user has.</param>
		/// <param name="levelId">In swords and vines equivalent is to the room</param>
		/// <param name="levelVersion">Version of the level or room.</param>
		/// <param name="currentMove">number of moves the user has used so far.</param>
		/// <param name="currentRoundUUID">the round UUID to which this player state is referring to.</param>
		/// <param name="customStates">Temporary store for global states that cannot be defined at commme time.</param>
		public UUID PlayerStateEvent(string location, string eventId, string subEventId, int? maxProgress, int? levelId, string levelVersion, int? currentMove, UUID currentRoundUUID, Dictionary<string, string> customStates) {
			if (!trackingEnabled) {
				return null;
			}
			// The state record is built from the arguments alone, not from
			// gameCallbacks.GetPlayerState.
			UUID eventID = new UUID();
			PlayerState avroObject = new PlayerState(location, eventId, subEventId, maxProgress, levelId, levelVersion, currentMove, currentRoundUUID, customStates);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "PlayerState", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// This event tracks information about the current game, and will usually be sent only when the application initializes. Everything that marketIn one game, can be set for all the games in the game service object before starting the game. Analytics client will then be able to send more data onto events.
		/// </summary>
		/// <param name="gameName">the name of game the user is playing.</param>
		/// <param name="market">Some games a specific market and a specific game variant. Jigsaw Blockz is only provided for the Academic market.</param>
		public UUID GameEvent(string gameName, Market market) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// This builds a new Game record from the arguments. The game stored at Init, which
			// other events embed, is not changed.
			Game avroObject = new Game(gameName, market);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "Game", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// Stores the metadata and contents of a single Kafka message. The corresponding message body should be stored in the avroBody field.
		/// </summary>
		
		public UUID MessageEvent(int avroSchemaId, byte[] avroBytes, string clientIp) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// avroBytes are embedded as given inside this record.
			Message avroObject = new Message(avroSchemaId, avroBytes, clientIp);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "Message", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// Holds the version information about which version of the analytics software that was used on the client. This provides a reference to the semantic versioning software that has created a batch of events.
		/// </summary>
		
		public UUID VersionInfoEvent(string clientAnalyticsVersion, string platform) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// Arguments are sent as given. VERSION_INFO is not used here.
			VersionInfo avroObject = new VersionInfo(clientAnalyticsVersion, platform);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "VersionInfo", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// This records a batch of Kafka messages. The message types are not limited to batch events.
		/// </summary>
		
		public UUID MessageBoxEvent(List<Message> messages, VersionInfo versionInfo) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// The messages and version info are serialized into one record.
			MessageBox avroObject = new MessageBox(messages, versionInfo);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "MessageBox", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// Stores metadata about a MessageBox.
		/// </summary>
		
		public UUID CollectorEnvelopeEvent(int messageBoxSchemaId, byte[] messageBoxBytes, string clientIp, string collectorVersion, string collectorId, string collectorEnv, long serverTimestamp) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// The inner message box bytes are embedded as given.
			CollectorEnvelope avroObject = new CollectorEnvelope(messageBoxSchemaId, messageBoxBytes, clientIp, collectorVersion, collectorId, collectorEnv, serverTimestamp);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "CollectorEnvelope", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// The event is meant to be used in case a game wants to assign a new behaviour to a user, such as testing new game content/layout etc. This event allows users to be assigned to A/B testing groups. This data is then used to analyse the experiment variables and determine their results.
		/// </summary>
		/// <param name="customData">User to add custom data to the given event. keys and values must be string</param>
		/// <param name="experimentTreatments">a list of key value pairs stating which treatment the user should be shown, based on his experiment-group assignment. For example: 'absenceOfHintReward'='controlGroup', 'blockPowerup'='heatmapPowerup'</param>
		
		public UUID AbTestGroupEvent(Dictionary<string, string> customData, Dictionary<string, string> experimentTreatments) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// Context events stamp the current epoch ms, the current session id, the game from
			// Init, device and user ids (each possibly null) and the app version. They are all
			// read at call time.
			AbTestGroup avroObject = new AbTestGroup(eventID, spi.SysEpochMilliseconds(), sessionId, game, DeviceId(), UserId(), customData,
				spi.AppVersion(), experimentTreatments);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "AbTestGroup", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// Holds contextual information when a user has clicked in an ad.
		/// This doesn't account only banners in the user's game, it also accounts for advertisements in 3rd party games, ads for nsight and ads for crosskeWays, it should be used whenever we want to measure whether a related ad has been clicked.
		/// </summary>
		/// <param name="customData">User to add custom data to the given event. keys and values must be string</param>
		/// <param name="adType">type of the ad that has been clicked: </param>
		/// <param name="campaignId">the id of the campaign/creative which is associated to the ad that has the link.</param>
		/// <param name="promotedGame">game being promoted by this ad. if a user is playing game A, and the ad is about game B, promotedGame should be game A</param>
		
		public UUID AdClickEvent(Dictionary<string, string> customData, string adType, string campaignId, Game promotedGame) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// promotedGame is passed as given, next to the game from Init.
			AdClick avroObject = new AdClick(eventID, spi.SysEpochMilliseconds(), sessionId, game, DeviceId(), UserId(), customData,
				spi.AppVersion(), adType, campaignId, promotedGame);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "AdClick", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// Holds contextual information when a user has viewed an ad.
		/// This doesn't account only banners in the user's game, it also accounts for advertisements in 3rd party games, ads for nsight and ads for crosskeWays, it should be used whenever we want to measure whether a related ad has been shown.
		/// </summary>
		/// <param name="customData">User to add custom data to the given event. keys and values must be string</param>
		/// <param name="adType">type of the ad being displayed</param>
		/// <param name="campaignId">the id of the campaign/creative which is associated to the ad</param>
		/// <param name="promotedGame">game being promoted by this ad. if a user is playing game A, and the ad is about game B, promotedGame should be game B</param>
		
		public UUID AdImpressionEvent(Dictionary<string, string> customData, string adType, string campaignId, Game promotedGame) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// Same context fields as AdClick. Only the record type differs.
			AdImpression avroObject = new AdImpression(eventID, spi.SysEpochMilliseconds(), sessionId, game, DeviceId(), UserId(), customData, 
				spi.AppVersion(), adType, campaignId, promotedGame);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "AdImpression", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// An Application Advertisement event. Tracks all event regarding an app ad, which can be an X-Promo or Cross Sell.
		/// This event should be used anywhere a game has to track an App Ad.
		/// </summary>
		/// <param name="customData">User to add custom data to the given event. keys and values must be string</param>
		/// <param name="timeline">Stage of the app ad which needs to be tracked, can be anything which was setted as a default in the spi, or which was added to the spi after it was used for initialization of avroanalytics. The following values are fixed and recomended: [created, requested, delivery, imp, sourced, render, click, start, firstQuartile, midpoint, thirdQuartile, complete, close, muted, unmuted, pause, resume, skip, mediaLoaded, mediaFailed, mediaStuck, mediaDestroyed, adBreakStart, adBreakEnd]. If any other [proprietary] data is set proposedTimeline should be called immediately after the _init.</param>
		/// <param name="gameBonusEventUUID">bonus event uuid, if the player was rewarded if he truly viewed our game ad</param>
		/// <param name="placement">where did this app ad show up and in what context</param>
		/// <param name="customPlacement">User defined identifier of specific part of the app/game for context, which was not covered by the default placements (For banner ads only.)</param>
		/// <param name="adNetwork">is the name of the ad network that broadcasted the ad; e.g. “AdNetworkStrixis”</param>
		/// <param name="adProvider">is the name of the company providing the ad network e.g. “AnyMind”</param>
		
		public UUID AppAdEvent(Dictionary<string, string> customData, AppAdTimeline? timeline, UUID gameBonusEventUUID, AdPlacement? placement, string customPlacement, string adNetwork, string adProvider) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// The player state comes from gameCallbacks at call time. timeline and placement may
			// be null.
			AppAd avroObject = new AppAd(eventID, spi.SysEpochMilliseconds(), sessionId, game, DeviceId(), UserId(), customData,
				spi.AppVersion(), timeline, gameCallbacks.GetPlayerState(), gameBonusEventUUID, placement, customPlacement,
				adNetwork, adProvider);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "AppAd", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// An Application Backgrounded event. This event corresponds to the end of a session.
		/// This event adds onto the `AppForegrounded` event in that it adds several session specific data properties.
		/// </summary>
		/// <param name="customData">User to add custom data to the given event. keys and values must be string</param>
		/// <param name="balances">current game balances.</param>
		/// <param name="sessionDurationMS">total length of the current session.</param>
		/// <param name="currentTZOffsetMinutes">time-zone information for the device.</param>
		/// <param name="deviceFamily">provider of the device.</param>
		/// <param name="deviceModel">model of the device.</param>
		/// <param name="connection">type of connection for the client device.</param>
		/// <param name="libraryVersions">any additional library versions such as JUDI-$GAME-AVRO-${libVersionName}=1.0.0.</param>
		/// <param name="locale">the system locale of the device (IETF language tag).</param>
		/// <param name="os">device OS.</param>
		/// <param name="browserName">name of the web browsing client (currently not supported).</param>
		
		public UUID AppBackgroundedEvent(Dictionary<string, string> customData, GameBalances balances, int? sessionDurationMS, int? currentTZOffsetMinutes, string deviceFamily, string deviceModel, ConnectionType? connection, Dictionary<string, string> libraryVersions, string locale, string os, string browserName) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// Identifiers and player state are gathered fresh on each call, not reused from the
			// session start.
			AppBackgrounded avroObject = new AppBackgrounded(eventID, spi.SysEpochMilliseconds(), sessionId, game, DeviceId(), UserId(), customData,
				spi.AppVersion(), getIdentifiers(), balances, gameCallbacks.GetPlayerState(), sessionDurationMS, currentTZOffsetMinutes , deviceFamily, deviceModel, connection, libraryVersions, locale, os, browserName);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "AppBackgrounded", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// The AppError event signifies an application error event where normal processing was not possible (like unload of all game content).
		/// This event can be during or before the startup sequence of the game, so this is the only game related event that doesn't contain all standard attributes.
		/// It provides a structure for collecting application error data meant to promote fast diagnosis of problems, classification of problems according to severity, and identification of errors.
		/// </summary>
		/// <param name="customData">User to add custom data to the given event. keys and values must be string</param>
		/// <param name="errorId">not necessarily a unique identifier for the error, but common error messages occurring at level 4 and higher should have distinct and unique code. the backend may strip enter keys or set a max size.</param>
		/// <param name="errorDescription">description of the error.</param>
		
		public UUID AppErrorEvent(Dictionary<string, string> customData, string errorId, string errorDescription) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// Uses the same context fields as other events. The session id may predate any
			// foreground if only Init has run.
			AppError avroObject = new AppError(eventID, spi.SysEpochMilliseconds(), sessionId, game, DeviceId(), UserId(), customData,
				spi.AppVersion(), errorId, errorDescription, gameCallbacks.GetPlayerState());
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "AppError", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// An Application Foregrounded and Initialization event rolled into one. This event corresponds to the start of a session.
		/// </summary>
		/// <param name="customData">User to add custom data to the given event. keys and values must be string</param>
		/// <param name="balances">current game balances, same as those sent in the last AppCloses event.</param>
		/// <param name="openMethod">method that the player used to open the application (default is standard).</param>
		/// <param name="openInfo">a more specific description of how the app was opened. "standard" if the player opened your game through the "standard" method and "notification" if player opened your game through a notification. Otherwise, it could take any value, but needs to be consistently used by the game.</param>
		/// <param name="currentTZOffsetMinutes">time-zone information for the device.</param>
		/// <param name="deviceFamily">provider of the device.</param>
		/// <param name="deviceModel">model of the device.</param>
		/// <param name="connection">type of connection for the client device.</param>
		/// <param name="libraryVersions">any additional library versions such as JUDI-$GAME-AVRO-${libVersionName}=1.0.0.</param>
		/// <param name="locale">the system locale of the device (IETF language tag).</param>
		/// <param name="os">device OS.</param>
		/// <param name="browserName">name of the web browsing client (currently not supported).</param>
		/// <param name="pushNotificationToken">Unique Token that was generated by a device to be used by an SNS for push notification traffic.<br>Structure is: "osIdentifier:token.<br>osIdentifiers are:<br> - apn - Apple<br> - gcm - Google<br> - adm - Amazon</param>
		
		public UUID AppForegroundedAndInitEvent(Dictionary<string, string> customData, GameBalances balances, AppOpenMethod openMethod, string openInfo, int? currentTZOffsetMinutes, string deviceFamily, string deviceModel, ConnectionType? connection, Dictionary<string, string> libraryVersions, string locale, string os, string browserName, string pushNotificationToken) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// The sessionId read here is the one _AppForeground may have just renewed, so the
			// start event already carries the new session.
			AppForegroundedAndInit avroObject = new AppForegroundedAndInit(eventID, spi.SysEpochMilliseconds(), sessionId, game, DeviceId(), UserId(), customData,
				spi.AppVersion(), getIdentifiers(), balances, openMethod, gameCallbacks.GetPlayerState(), openInfo, currentTZOffsetMinutes, deviceFamily, deviceModel, connection, libraryVersions, locale, os, browserName, pushNotificationToken);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "AppForegroundedAndInit", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// This event is the complement of the AppForegrounded and AppBackgrounded, it is meant to hold metrics about the time to complete the startup process.
		/// </summary>
		/// <param name="customData">User to add custom data to the given event. keys and values must be string</param>
		/// <param name="timeline">A list of moments within the application initialization. The following values are fixed and recommended: platformCreated,platformSourced,gameCreated,gameSourced.</param>
		
		public UUID AppInitEvent(Dictionary<string, string> customData, AppInitTimeline timeline) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// timeline is passed as given.
			AppInit avroObject = new AppInit(eventID, spi.SysEpochMilliseconds(), sessionId, game, DeviceId(), UserId(), customData, spi.AppVersion(), timeline);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "AppInit", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// Any popup associated with showing to the player may use this event object. 
		/// Popups such as error messages, social interactions, or marketing messages are common places to use this object.
		/// </summary>
		/// <param name="customData">User to add custom data to the given event. keys and values must be string</param>
		/// <param name="popupId">identifier for the popup, which may include a version for the game content.</param>
		/// <param name="source">explains where did the event originate from.</param>
		/// <param name="action">action that was chosen by the player on the popup.</param>
		/// <param name="customAction">Any other action that the player may perform on a popup that is not supported in the provided types. The action needs to be consistently used by the game.</param>
		
		public UUID AppPopupEvent(Dictionary<string, string> customData, string popupId, Source source, PopupAction action, string customAction) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// The player state is read at call time.
			AppPopup avroObject = new AppPopup(eventID, spi.SysEpochMilliseconds(), sessionId, game, DeviceId(), UserId(), customData,
				spi.AppVersion(), popupId, source, action, customAction, gameCallbacks.GetPlayerState());
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "AppPopup", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// Tracks changes in the application settings such as preferred game orientation or volume configurations.
		/// </summary>
		/// <param name="customData">User to add custom data to the given event. keys and values must be string</param>
		/// <param name="orientation">game orientation, which when set, the game will orientate itself based on the devices current orientation.</param>
		/// <param name="musicVolume">proportion of the maximum volume allowed on the device expected.</param>
		/// <param name="sfxVolume">proportion of the maximum volume allowed on the device expected.</param>
		/// <param name="notificationsEnabled">whether the player wants the device notifications enabled on not.</param>
		/// <param name="inGameSelectedLanguage">the language chosen within the game; use [IETF language tags](https://en.wikipedia.org/wiki/IETF_language_tag)</param>
		/// <param name="customSettings">a list of proprietary Key Value pair-settings which are specific to each game</param>
		
		public UUID AppSettingsEvent(Dictionary<string, string> customData, Orientation? orientation, int? musicVolume, int? sfxVolume, bool? notificationsEnabled, string inGameSelectedLanguage, Dictionary<string, string> customSettings) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// The volumes are ints passed as given. No range check is made here.
			AppSettings avroObject = new AppSettings(eventID, spi.SysEpochMilliseconds(), sessionId, game, DeviceId(), UserId(), customData,
				spi.AppVersion(), orientation, musicVolume, sfxVolume, notificationsEnabled, inGameSelectedLanguage, customSettings);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "AppSettings", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// Used to track all game custom events.
		/// </summary>
		/// <param name="customData">User to add custom data to the given event. keys and values must be string</param>
		/// <param name="eventName">The event custom identifier. We use one customEvent(s) and one eventName for all custom events.</param>
		
		public UUID GameCustomEvent(Dictionary<string, string> customData, string eventName) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// One record type serves every custom event. Only eventName tells them apart.
			GameCustom avroObject = new GameCustom(eventID, spi.SysEpochMilliseconds(), sessionId, game, DeviceId(), UserId(), customData,
				spi.AppVersion(), eventName);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "GameCustom", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// Tracks an interaction with the game, not to mistake with an interaction with the app.
		/// </summary>
		/// <param name="customData">User to add custom data to the given event. keys and values must be string</param>
		/// <param name="interactionType">A value from a series of possibly interactions, such as "charStationClicked", "deckCardZoomIn", "closeInboxPressed", etc. The value needs to be consistently used by the game.</param>
		/// <param name="featureId">the feature that the interaction occurred upon. In the previous examples: "charStation", "deckCard", and "inbox"</param>
		/// <param name="subFeatureId">for deeper information, the feature may have subFeatures, such as "char42Zoom". If the feature has multiple subFeatures, use description to properly describe this property.</param>
		/// <param name="description">description of the event.</param>
		
		public UUID GameInteractionEvent(Dictionary<string, string> customData, string interactionType, string featureId, string subFeatureId, string description) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// The player state comes from the callbacks at call time.
			GameInteraction avroObject = new GameInteraction(eventID, spi.SysEpochMilliseconds(), sessionId, game, DeviceId(), UserId(), customData,
				spi.AppVersion(), interactionType, featureId, gameCallbacks.GetPlayerState(), subFeatureId, description);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "GameInteraction", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// The Low performance event can be used to track specific issues that might be related to the game constraints.
		/// </summary>
		/// <param name="customData">User to add custom data to the given event. keys and values must be string</param>
		/// <param name="issueMetric">The metric that was being tracked on the game.</param>
		/// <param name="expectedValue">value that was expected for the given metric.</param>
		/// <param name="actualValue">value that was achieved for the given metric.</param>
		/// <param name="description">The event description.</param>
		
		public UUID GameLowPerformanceEvent(Dictionary<string, string> customData, PerformanceMetric issueMetric, int expectedValue, int actualValue, string description) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// The expected and actual values are sent as given.
			GameLowPerformance avroObject = new GameLowPerformance(eventID, spi.SysEpochMilliseconds(), sessionId, game, DeviceId(), UserId(), customData,
				spi.AppVersion(), issueMetric, expectedValue, actualValue, gameCallbacks.GetPlayerState(), description);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "GameLowPerformance", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// Indicates a progress step inside the game, using a human readable taskId (such as "levelWorlds-7-35")
		/// </summary>
		/// <param name="customData">User to add custom data to the given event. keys and values must be string</param>
		/// <param name="taskType">classification of the game progress, if the standard values don't fit, then CustomTask should be used together with customType.</param>
		/// <param name="taskId">unique identifier for the task completed, tasked started, or task failed.</param>
		/// <param name="timeline">indicates the beginning or the end of the task.</param>
		/// <param name="preBalanceUUID">previous balance event uuid. will help to correlate the event.</param>
		
		public UUID GameProgressEvent(Dictionary<string, string> customData, TaskType taskType, string taskId, GameTaskTimeline? timeline, UUID preBalanceUUID) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// The player state comes from the callbacks, and preBalanceUUID may be null.
			GameProgress avroObject = new GameProgress(eventID, spi.SysEpochMilliseconds(), sessionId, game, DeviceId(), UserId(), customData,
				spi.AppVersion(), taskType, taskId, timeline, gameCallbacks.GetPlayerState(), preBalanceUUID);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "GameProgress", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// The Event records the game rating.
		/// </summary>
		/// <param name="customData">User to add custom data to the given event. keys and values must be string</param>
		/// <param name="rating">rating of the game on a scale from 1 to 5.</param>
		/// <param name="triggerReason">reason why the user is being asked to rate the game.</param>
		/// <param name="sentToAppStore">whether the user has been sent to an app store or not; it could be due to a bad or high rating.</param>
		
		public UUID GameRateEvent(Dictionary<string, string> customData, int rating, string triggerReason, bool? sentToAppStore) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// The rating is sent as given. Nothing here enforces the 1 to 5 scale.
			GameRate avroObject = new GameRate(eventID, spi.SysEpochMilliseconds(), sessionId, game, DeviceId(), UserId(), customData, 
				spi.AppVersion(), rating, triggerReason, sentToAppStore);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "GameRate", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// Features a tutorial tracking event.
		/// Basic tutorial data are recorded with this event, so one can know whether a player completed or skipped the initial steps of a game. 
		/// This is helpful in knowing which tutorial steps could be or need to be improved.
		/// </summary>
		/// <param name="customData">User to add custom data to the given event. keys and values must be string</param>
		/// <param name="wasSkipped">whether the player skipped that part of the game or not.</param>
		/// <param name="stepId">The step unique identifier.</param>
		/// <param name="stepNum">order of the step in the total tutorial; optional.</param>
		/// <param name="ftueVersion">identifier for the tutorial version being displayed to the player.</param>
		
		public UUID GameTutorialEvent(Dictionary<string, string> customData, bool? wasSkipped, string stepId, int? stepNum, string ftueVersion) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// All tutorial fields except customData may be null.
			GameTutorial avroObject = new GameTutorial(eventID, spi.SysEpochMilliseconds(), sessionId, game, DeviceId(), UserId(), customData,
				spi.AppVersion(), wasSkipped, stepId, stepNum, ftueVersion);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "GameTutorial", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// This event contains the group id and parent group id (if any) for a given segmentation category. Groups are divisions of users according to some common criteria. For example, one of the segmentation categories may be ‘LifeTimeValue’, and different groups per player could be ‘High’, ‘Medium’, ‘Low’. Parent group id allows games to segregate the groups of users per branch of each category. A subscription to RabbitMQ exchange can then be used to instantiate object containing the contextual data, that corresponds to the user being segmented.
		/// </summary>
		/// <param name="groupId">examples below. Each segmentation category can have multiple paths, for example ‘LifeTimeValue’, may lead to ‘High’/’Medium’/Low’ but also more specifics division/s, that according to the application data available for the segmentation category is meaningful enough.</param>
		/// <param name="parentGroupId">for example: • Lifetimevalue/medium/nonpayingUsers/….. • Lifetimevalue/high/buyingUsers • a user could be in category = LifeTimeValue , group= medium , parent group id = nonpayingUsers, group id = <id arbitrarily generated>.</param>
		/// <param name="origin">user segmentation can either be made in near real time (processing the data as if it’s being created), or batch, in which case a predisposed analytics workspace builds the cohorts from queries, and then makes them available to the games.</param>
		
		public UUID GroupEvent(string groupId, string parentGroupId, string origin) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// A bare group record with no session or time. The returned id is not serialized.
			Group avroObject = new Group(groupId, parentGroupId, origin);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "Group", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// This is a structure that holds the grouping data.
		/// </summary>
		/// <param name="customData">User to add custom data to the given event. keys and values must be string</param>
		/// <param name="groups">list containing segmentation data.</param>
		
		public UUID GroupsAssignedEvent(Dictionary<string, string> customData, List<Group> groups) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// The groups list is serialized as given.
			GroupsAssigned avroObject = new GroupsAssigned(eventID, spi.SysEpochMilliseconds(), sessionId, game, DeviceId(), UserId(), customData, 
				spi.AppVersion(), groups);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "GroupsAssigned", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// An Inbox event. Tracks all the read and write actions from an inbox, mail box, news panel or similar.
		/// This event should be used anywhere a game has to track an inbox, mail, or alert panel.
		/// </summary>
		/// <param name="customData">User to add custom data to the given event. keys and values must be string</param>
		/// <param name="source">explains where did the event originate from.</param>
		/// <param name="sendOrReceive">explains whether this message was sent or received by the user.</param>
		/// <param name="receiverId">in case of a Send message, the receiver of the message.</param>
		/// <param name="messageSubject">the subject of the message object, when exists.</param>
		/// <param name="messageDetails">higher details about the message.</param>
		
		public UUID InboxEvent(Dictionary<string, string> customData, Source source, SendReceive sendOrReceive, Identifier receiverId, string messageSubject, string messageDetails) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// receiverId may be null.
			Inbox avroObject = new Inbox(eventID, spi.SysEpochMilliseconds(), sessionId, game, DeviceId(), UserId(), customData, 
				spi.AppVersion(), source, sendOrReceive, receiverId, messageSubject, messageDetails);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "Inbox", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// This event tracks the install events. The source of the install is provided as well as any extra data that may be passed from the source.
		/// </summary>
		/// <param name="source">is the name of the store or central distribution source that provided the referral information and any other install data. This value will be a key that defines a specific format for the eventJson field.</param>
		/// <param name="eventJson">contains the install event data passed to the app from (in most cases) an app store.</param>
		
		public UUID InstallEvent(string source, string eventJson) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// eventJson is sent as a string and not parsed here.
			Install avroObject = new Install(source, eventJson);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "Install", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// This event provides state related information regarding items.
		/// </summary>
		/// <param name="customData">User to add custom data to the given event. keys and values must be string</param>
		/// <param name="action">what occurred to the item. Valid values are: Purchased, Upgraded, Bought, Sold, Destroyed, Crafted, Received, Given, Used, Main, Displayed, Dressed, and Removed. The value needs to be consistently used by the game.</param>
		/// <param name="itemDeltas">elements where each of them shows the loss/gain of a particular type of item.</param>
		/// <param name="balances">current game balance of the items.</param>
		/// <param name="transactionUUID">an identifier for the overarching transaction the item is a part of. This will match the transaction Id of another transaction event e.g. Balance_Change, or the purchased of a bundle.</param>
		/// <param name="senderId">identifier for the sender, if the item was received as a gift or similar operation.</param>
		/// <param name="reasonForBonus">reason on why the user received the items.</param>
		
		public UUID ItemActionEvent(Dictionary<string, string> customData, avroanalytics.beans.Action action, List<BalanceChange> itemDeltas, GameBalances balances, UUID transactionUUID, Identifier senderId, string reasonForBonus) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// The player state is read at call time. transactionUUID links to other events.
			ItemAction avroObject = new ItemAction(eventID, spi.SysEpochMilliseconds(), sessionId, game, DeviceId(), UserId(), customData, 
				spi.AppVersion(), action, itemDeltas, gameCallbacks.GetPlayerState(), balances, transactionUUID, senderId, reasonForBonus);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "ItemAction", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// Tracks the click of a push notification.
		/// Not to be confused with `OpenPush` event, which is the `click` when a push notification is pressed by a user.
		/// </summary>
		/// <param name="customData">User to add custom data to the given event. keys and values must be string</param>
		/// <param name="pushId">the push identifier that was opened on this event.</param>
		
		public UUID OpenPushEvent(Dictionary<string, string> customData, string pushId) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// Context fields are the same as for the other push event.
			OpenPush avroObject = new OpenPush(eventID, spi.SysEpochMilliseconds(), sessionId, game, DeviceId(), UserId(), customData,
				spi.AppVersion(), pushId);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "OpenPush", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// This event tracks the final result of a competition.
		/// </summary>
		/// <param name="customData">User to add custom data to the given event. keys and values must be string</param>
		/// <param name="pvpUserId">a unique id for the player within the boosterGroup, not the player id. In fact, this event uses the users device id and for privacy, does not record the actual players id.</param>
		/// <param name="eventId">the unique id provided for the competition in the external system.</param>
		/// <param name="groupId">the external booster group id.</param>
		/// <param name="bandId">an identifier for the subset of groups that the boosterGroup the player belongs to is in.</param>
		/// <param name="initialVal">the initial competition value owned by the user.</param>
		/// <param name="score">the user score in the boosterGroup.</param>
		/// <param name="position">the user final position in the competition.</param>
		/// <param name="groupPosition">the user final position within his group.</param>
		
		public UUID PvpFinalResultEvent(Dictionary<string, string> customData, string pvpUserId, string eventId, string groupId, string bandId, int initialVal, int score, int position, int? groupPosition) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// groupPosition is optional, while position is required.
			PvpFinalResult avroObject = new PvpFinalResult(eventID, spi.SysEpochMilliseconds(), sessionId, game, DeviceId(), UserId(), customData, 
				spi.AppVersion(), pvpUserId, eventId, groupId, bandId, initialVal, score, position, groupPosition);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "PvpFinalResult", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// Every time a competition is joined, there should be a corresponding join group event.
		/// </summary>
		/// <param name="customData">User to add custom data to the given event. keys and values must be string</param>
		/// <param name="pvpUserId">a unique id for the player within the boosterGroup, not the player id. In fact, this event uses the users device id and for privacy, does not record the actual players id.</param>
		/// <param name="eventId">the unique id provided for the competition in the external system.</param>
		/// <param name="groupId">the external booster group id</param>
		/// <param name="bandId">an identifier for the subset of groups that the boosterGroup the player belongs to is in</param>
		/// <param name="initialVal">the initial competition value owned by the user.</param>
		/// <param name="joinPosition">the position where the user joined the competition.</param>
		/// <param name="opponentIds">the ids of the opponents in the boosterGroup.</param>
		
		public UUID PvpJoinGroupEvent(Dictionary<string, string> customData, string pvpUserId, string eventId, string groupId, string bandId, int? initialVal, int? joinPosition, List<string> opponentIds) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// opponentIds is passed as given.
			PvpJoinGroup avroObject = new PvpJoinGroup(eventID, spi.SysEpochMilliseconds(), sessionId, game, DeviceId(), UserId(), customData,
				spi.AppVersion(), pvpUserId, eventId, groupId, bandId, initialVal, joinPosition, opponentIds);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "PvpJoinGroup", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// When a migrates group, he may lose the progress made.
		/// </summary>
		/// <param name="customData">User to add custom data to the given event. keys and values must be string</param>
		/// <param name="eventId">the unique id provided for the competition in the external system.</param>
		/// <param name="groupId">the external booster group id</param>
		/// <param name="bandId">an identifier for the subset of groups that the boosterGroup the player belongs to is in.</param>
		/// <param name="oldUserId">a unique id for the player within the boosterGroup that was migrated, not the player id. In fact, this event uses the users device id and for privacy, does not record the actual players id.</param>
		/// <param name="newUserId">id of the new user that has replaced the old user that was migrated.</param>
		/// <param name="score">the user score in the boosterGroup.</param>
		/// <param name="oldCurrentVal">the old user value before the migration.</param>
		/// <param name="newCurrentVal">the user value after the migration.</param>
		
		public UUID PvpMigrateEvent(Dictionary<string, string> customData, string eventId, string groupId, string bandId, string oldUserId, string newUserId, int score, int oldCurrentVal, int newCurrentVal) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// The old and new values are sent without being compared.
			PvpMigrate avroObject = new PvpMigrate(eventID, spi.SysEpochMilliseconds(), sessionId, game, DeviceId(), UserId(), customData,
				spi.AppVersion(), eventId, groupId, bandId, oldUserId, newUserId, score, oldCurrentVal, newCurrentVal);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "PvpMigrate", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// PVP Reward event
		/// </summary>
		/// <param name="customData">User to add custom data to the given event. keys and values must be string</param>
		/// <param name="pvpUserId">a unique id for the player within the boosterGroup, not the player id. In fact, this event uses the users device id and for privacy, does not record the actual players id.</param>
		/// <param name="eventId">the unique id provided for the competition in the external system.</param>
		/// <param name="groupId">the external booster group id</param>
		/// <param name="bandId">an identifier for the subset of groups that the boosterGroup the player belongs to is in.</param>
		/// <param name="rewardType">a string that identifies the type of the reward gaind in the game; e.g.: EARNEDREWARD, GROUPREWARD</param>
		/// <param name="rewardLocation">a string that identifies the screen in the game where the rewards were awarded; e.g.: CONGRATULATIONPOPOUT.</param>
		/// <param name="itemId">the resource id in the game for the item rewarded, this could be a coins reward or a parrot; in either case we want the resource id.</param>
		/// <param name="amount">amount of the reward in case applies; for example, amount of coins rewarded, or amount of a given reward/resource.</param>
		/// <param name="score">the user score in the boosterGroup.</param>
		/// <param name="position">the user final position within his group in the competition.</param>
		
		public UUID PvpRewardEvent(Dictionary<string, string> customData, string pvpUserId, string eventId, string groupId, string bandId, string rewardType, string rewardLocation, string itemId, int amount, int score, int? position) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// position is optional, while amount and score are required.
			PvpReward avroObject = new PvpReward(eventID, spi.SysEpochMilliseconds(), sessionId, game, DeviceId(), UserId(), customData,
				spi.AppVersion(), pvpUserId, eventId, groupId, bandId, rewardType, rewardLocation, itemId, amount, score, position);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "PvpReward", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// Event to track a score change in a pvp competition.
		/// </summary>
		/// <param name="customData">User to add custom data to the given event. keys and values must be string</param>
		/// <param name="pvpUserId">a unique id for the player within the boosterGroup, not the player id. In fact, this event uses the users device id and for privacy, does not record the actual players id.</param>
		/// <param name="eventId">the unique id provided for the competition in the external system.</param>
		/// <param name="groupId">the external booster group id.</param>
		/// <param name="bandId">an identifier for the subset of groups that the boosterGroup the player belongs to is in.</param>
		/// <param name="previousVal">value before the update.</param>
		/// <param name="newVal">value updated in the competition.</param>
		/// <param name="score">User generated value to represent a score.</param>
		
		public UUID PvpUpdateScoreEvent(Dictionary<string, string> customData, string pvpUserId, string eventId, string groupId, string bandId, int previousVal, int newVal, int score) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// previousVal and newVal are sent as given.
			PvpUpdateScore avroObject = new PvpUpdateScore(eventID, spi.SysEpochMilliseconds(), sessionId, game, DeviceId(), UserId(), customData,
				spi.AppVersion(), pvpUserId, eventId, groupId, bandId, previousVal, newVal, score);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "PvpUpdateScore", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// This event tracks metrics for each move. It is used in the RoundEnd arrayOf not only as informational metrics for player behaviour, but helps to somewhat describe the game state that led to a loss.
		/// </summary>
		/// <param name="moveNum">current move.</param>
		/// <param name="customMoveData">game specific feed in the form of list of key/value.</param>
		
		public UUID MoveDetailEvent(int moveNum, Dictionary<string, string> customMoveData) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// A bare move record with no session or time. The returned id is not serialized.
			MoveDetail avroObject = new MoveDetail(moveNum, customMoveData);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "MoveDetail", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// This event is used to track accounting operations around the idea of moves.
		/// </summary>
		/// <param name="initial">total moves at the start of the game.</param>
		/// <param name="used">amount of moves used in the game.</param>
		/// <param name="gained">amount of new moves gained in the game.</param>
		/// <param name="remaining">amount of remaining moves.</param>
		
		public UUID StockPileEvent(int initial, int used, int gained, int remaining) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// The counts are not checked against one another, such as initial minus used plus
			// gained against remaining.
			StockPile avroObject = new StockPile(initial, used, gained, remaining);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "StockPile", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// An Round end event. This event signifies the end of a level, task, goal, or other pre-defined task that a user is attempting to complete.
		/// </summary>
		/// <param name="customData">User to add custom data to the given event. keys and values must be string</param>
		/// <param name="roundDurationMs">the time between RoundStart and RoundEnd. Note, if the round is played across different app backgrounds/quits then only roundDurationSeconds corresponds to active time spent.</param>
		/// <param name="appBackgroundedCount">the number of times the game was backgrounded while the user was on this level, optional, nice to have, backend can track this, but analytics query and for data filtering.</param>
		/// <param name="attemptAtLevel">number of attempts at the level/task/goal, labeled with the roundUUID, before the round ended in game exit or success.</param>
		/// <param name="roundInSession">number of times the App was launched in the current session. Starts at 1.</param>
		/// <param name="resultType">referring to the result of the round.</param>
		/// <param name="moves">moves with which the round was completed.</param>
		/// <param name="roundUUID">unique identifier for the parent event, which determines a group of events that happened inside the same round. For this reason all the events that have components of the game which are related to each other should have this property set, such as: Playerstate, RoundStart, RoundEnd, MoveDetail and GameProgress. the identifier used for the uniqueness of the round is not easily human readable.</param>
		/// <param name="preBalanceUUID">the player balance had in the start of the round.</param>
		/// <param name="score">score earned in the round.</param>
		/// <param name="starsWon">stars won by the user in the round.</param>
		/// <param name="streakRank">the user streak rank for the given round result.</param>
		/// <param name="eventId">an unique identifier for the event/level the player is playing.</param>
		/// <param name="subEventId">a sub event identifier.</param>
		/// <param name="levelSeedData">random seed supplied for the round (can allow the level to be regenerated in a voided scenario).</param>
		/// <param name="moveByMoveData">additional game specific way to capture what happened in each move; typically useful when the resultType is Lost.</param>
		/// <param name="hasWonPreviously">indicates whether the player has won this ladder previously.</param>
		
		public UUID RoundEndEvent(Dictionary<string, string> customData, int roundDurationMs, int? appBackgroundedCount, int attemptAtLevel, int roundInSession, ResultType resultType, StockPile moves, UUID roundUUID, UUID preBalanceUUID, int? score, int? starsWon, int? streakRank, string eventId, string subEventId, string levelSeedData, List<MoveDetail> moveByMoveData, bool? hasWonPreviously) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// roundUUID groups this with RoundStart and the other records of the round. The
			// returned eventID differs from it.
			RoundEnd avroObject = new RoundEnd(eventID, spi.SysEpochMilliseconds(), sessionId, game, DeviceId(), UserId(), customData,
				spi.AppVersion(), roundDurationMs, appBackgroundedCount, attemptAtLevel, roundInSession, resultType, moves, roundUUID, preBalanceUUID,
				score, starsWon, streakRank, eventId, subEventId, levelSeedData, moveByMoveData, hasWonPreviously);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "RoundEnd", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// An Round start event. A round event signifies the beginning of a level, task, goal, or other pre-defined task that a user is attempting to complete.
		/// </summary>
		/// <param name="customData">User to add custom data to the given event. keys and values must be string</param>
		/// <param name="roundUUID">the unique identifier that idenitifies this event.</param>
		
		public UUID RoundStartEvent(Dictionary<string, string> customData, UUID roundUUID) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// Records the player state at round start through the callbacks.
			RoundStart avroObject = new RoundStart(eventID, spi.SysEpochMilliseconds(), sessionId, game, DeviceId(), UserId(), customData,
				spi.AppVersion(), roundUUID, gameCallbacks.GetPlayerState());
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "RoundStart", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// The SendPush event signifies a push notification was sent from a server to a client device.
		/// </summary>
		/// <param name="customData">User to add custom data to the given event. keys and values must be string</param>
		/// <param name="pushId">the push identifier that was sent in this event.</param>
		
		public UUID SendPushEvent(Dictionary<string, string> customData, string pushId) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// Same context fields as OpenPush.
			SendPush avroObject = new SendPush(eventID, spi.SysEpochMilliseconds(), sessionId, game, DeviceId(), UserId(), customData, 
				spi.AppVersion(), pushId);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "SendPush", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// This event tracks how players connect with different social networks, and also the invitations sent through those same social networks.
		/// </summary>
		/// <param name="customData">User to add custom data to the given event. keys and values must be string</param>
		/// <param name="changeType">type of social connection event that occurred. Options: SocialAppConnect, SocialAppDisconnect, SocialAssociateFromList, SocialAssociateFromNative, SocialDissociateFromList, SocialDissociateFromNative, SocialSendInvitationRequest, SocialFulfillInvitationRequest.</param>
		/// <param name="network">refers to one of available social network the user can choose.</param>
		/// <param name="networkId">social network id.</param>
		/// <param name="userName">social network username.</param>
		/// <param name="userGender">gender of the user on the social network.</param>
		/// <param name="userEmail">email of the user in the social network.</param>
		/// <param name="numberOfAppFriends">number of user's friends that also play the game: for instance, the number of the user's facebook friends that have played the game.</param>
		/// <param name="numberOfFriends">number of the user's social network friends.</param>
		/// <param name="permissions">details of what permissions the player is sharing with your app on said platform.</param>
		/// <param name="lastInviteRequestId">this is the unique identifier for the user's last request, limit the key to 64 chars. Each social network provides their own identifier to track requests like any other piece of communication they provide.</param>
		
		public UUID SocialConnectEvent(Dictionary<string, string> customData, ConnectChange changeType, SocialNetwork network, Identifier networkId, string userName, Gender? userGender, string userEmail, int? numberOfAppFriends,
			int? numberOfFriends,
			Dictionary<string, string> permissions,
			string lastInviteRequestId) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// The user name, email and gender given here go into the record as passed.
			SocialConnect avroObject = new SocialConnect(eventID, spi.SysEpochMilliseconds(), sessionId, game, DeviceId(), UserId(), customData, spi.AppVersion(), 
			                                             changeType, network, networkId, userName, userGender, userEmail, numberOfAppFriends, numberOfFriends,
				permissions, lastInviteRequestId);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "SocialConnect", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// Supposed to be used for test purposes only.
		/// </summary>
		/// <param name="location">the abstract state that depicts where the user is in the game.</param>
		/// <param name="eventId">event id, which can be a level in a game, room id, single card id, etc.</param>
		/// <param name="subEventId">a substate within the main state.</param>
		/// <param name="maxLevel">event highest available level.</param>
		/// <param name="roomId">room identification for the eventId.</param>
		/// <param name="roomVersion">version of the level or event.</param>
		/// <param name="currentMove">progress level of the user in the current event.</param>
		/// <param name="testUUID">unique identifier for the test event or for a certain test step.</param>
		/// <param name="customStates">Temporary store for global states that cannot be defined at commme time.</param>
		
		public UUID TestRecordEvent(string location, string eventId, string subEventId, int? maxLevel, int? roomId, string roomVersion, int? currentMove, TestUUID testUUID, Dictionary<string, string> customStates) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// A bare test record with no session context.
			TestRecord avroObject = new TestRecord(location, eventId, subEventId, maxLevel, roomId, roomVersion, currentMove, testUUID, customStates);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "TestRecord", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// Supposed to be used for test purposes only.
		/// </summary>
		/// <param name="testInt">a value for int.</param>
		/// <param name="testString">a value for string.</param>
		/// <param name="testBool">a value for bool.</param>
		/// <param name="testNull">a value for null.</param>
		/// <param name="testLong">a value for long.</param>
		/// <param name="testFloat">a value for float.</param>
		/// <param name="testDouble">a value for double.</param>
		/// <param name="testArray">a list with ints.</param>
		/// <param name="testMap">a map that uses integers as values.</param>
		/// <param name="testEnum">a test enum.</param>
		/// <param name="testEnum2">a second test enum.</param>
		/// <param name="testFixed">fixed type, used to test uuids (not supported by the backend).</param>
		/// <param name="testFixed2">fixed type, used to test uuid (not supported by the backend).</param>
		/// <param name="testRecord">a test record.</param>
		/// <param name="testRecord2">a second test record.</param>
		/// <param name="amountToThousands">extended amount in store currency converted to thousands.</param>
		
		public UUID TestEventEvent(int testInt, string testString, bool testBool, bool? testNull, long testLong, float testFloat, double testDouble, List<int> testArray, Dictionary<string, int> testMap, TestEnum testEnum, TestEnum testEnum2, TestUUID testFixed, TestUUID testFixed2, TestRecord testRecord, TestRecord testRecord2, int amountToThousands) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// All test values are serialized as given.
			TestEvent avroObject = new TestEvent(testInt, testString, testBool, testNull, testLong, testFloat, testDouble, testArray, testMap, testEnum, testEnum2, testFixed, testFixed2, testRecord, testRecord2, amountToThousands);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "TestEvent", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// This object must be filled with all the contents of an apple transaction receipt.
		/// </summary>
		/// <param name="receipt">apple's transaction receipt.</param>
		
		public UUID AppleReceiptEvent(string receipt) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// The receipt is sent as a string and not validated here.
			AppleReceipt avroObject = new AppleReceipt(receipt);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "AppleReceipt", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// This object must be filled with all the contents of a Google Play transaction receipt.
		/// </summary>
		/// <param name="receipt">google's transaction receipt.</param>
		/// <param name="signature">google's signature for the transaction.</param>
		
		public UUID GoogleReceiptEvent(string receipt, string signature) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// The receipt and signature are sent as given.
			GoogleReceipt avroObject = new GoogleReceipt(receipt, signature);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "GoogleReceipt", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// This object must be filled with all the contents of an amazon transaction receipt.
		/// </summary>
		/// <param name="user">amazon's user.</param>
		/// <param name="receipt">amazon's transaction receipt.</param>
		
		public UUID AmazonReceiptEvent(string user, string receipt) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// The user and receipt are sent as given.
			AmazonReceipt avroObject = new AmazonReceipt(user, receipt);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "AmazonReceipt", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// This object must be filled with all the contents of a facebook transaction receipt.
		/// </summary>
		/// <param name="signedRequest">facebook's signed request.</param>
		
		public UUID FacebookReceiptEvent(string signedRequest) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// The signed request is sent as given.
			FacebookReceipt avroObject = new FacebookReceipt(signedRequest);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "FacebookReceipt", avroObject.schemaId);
			return eventID;
		}
		
		/// <summary>
		/// An IAP transaction event This event signifies purchases a customer makes inside the client application.
		/// </summary>
		/// <param name="customData">User to add custom data to the given event. keys and values must be string</param>
		/// <param name="storeTransactionId">transaction id issued to the client by the storefront (iTunes, Android Market). This should be sent unobfuscated.</param>
		/// <param name="appleReceipt">apple receipt, fill this receipt only if you're sending an apple receipt.</param>
		/// <param name="googleReceipt">google receipt, fill this receipt only if you're sending a google receipt.</param>
		/// <param name="amazonReceipt">amazon receipt, fill this receipt only if you're sending an amazon receipt.</param>
		/// <param name="facebookReceipt">facebook receipt, fill this receipt only if you're sending a facebook receipt.</param>
		/// <param name="productId">Identifies a product in the store that the player is purchasing (e.g. a productId defined in iTunes Connect).</param>
		/// <param name="extendedPriceThousandth">extended amount in store currency converted to thousands.</param>
		/// <param name="isoCurrencyCode">ISO currency codes in which the user is paying.</param>
		/// <param name="isoCountryCode">iso-3166 2 character country code determined by the storefront.</param>
		/// <param name="productDetails">array i.e. if a bundle is purchased then each product in the bundle should be represented in this array.</param>
		/// <param name="balances">current game balances at time of purchase.</param>
		/// <param name="isValid">transaction is valid or not.</param>
		/// <param name="validatedAt">validated at value returned by the backend.</param>
		/// <param name="environment">environment of the transaction receipt returned by apple.</param>
		
		public UUID TransactionEvent(Dictionary<string, string> customData, string storeTransactionId, AppleReceipt appleReceipt, GoogleReceipt googleReceipt, AmazonReceipt amazonReceipt, FacebookReceipt facebookReceipt, string productId, int? extendedPriceThousandth, CurrencyType? isoCurrencyCode, string isoCountryCode, List<BalanceChange> productDetails, GameBalances balances, bool? isValid, long? validatedAt, ExecutionEnvironment? environment) {
			if (!trackingEnabled) {
				return null;
			}
			UUID eventID = new UUID();
			// Any of the four receipts may be null. extendedPriceThousandth is the price times
			// 1000, so 4.99 becomes 4990.
			Transaction avroObject = new Transaction(eventID, spi.SysEpochMilliseconds(), sessionId, game, DeviceId(), UserId(), customData,
				spi.AppVersion(), storeTransactionId, appleReceipt, googleReceipt, amazonReceipt, facebookReceipt, productId,
				extendedPriceThousandth, isoCurrencyCode, isoCountryCode, productDetails, balances, isValid, validatedAt, environment);
			byte[] ba = avroObject.Serialize();
			SendEvent(ba, avroObject.schema, "Transaction", avroObject.schemaId);
			return eventID;
		}
		
		
	}
}
