// Stand-in for the game server client SDK (gs): GS.Init/GS.Api and the Client. Nothing reaches a
// network: the client keeps the player state (saved to a file under
// UnityEngine.Application.persistentDataPath by Update() and read back at the next start), and a
// local "server" store holding what the player sent (clubs, chat, gifts, inbox, leaderboards).
using System;
using System.Collections.Generic;
using System.IO;
using gs.data;

namespace gs
{
    public static class GS
    {
        public static Client Api { get; private set; }

        public static void Init(IDictionary<string, object> descriptor, Action onReady)
        {
            Api = new Client(descriptor);
            UnityEngine.Debug.Log("gs: Init, client " + Api.ClientId);
            if (onReady != null)
            {
                onReady();
            }
        }
    }

    public class APIError
    {
        public APIError(int code, string message)
        {
            Code = code;
            Message = message;
        }

        public int Code { get; private set; }
        public string Message { get; private set; }

        public override string ToString()
        {
            return "APIError " + Code + ": " + Message;
        }

        internal static APIError Offline(string what)
        {
            return new APIError(503, what + " is not served offline");
        }
    }

    public static class LoggerFactory
    {
        public static gs.log.Logger GetLogger(Type type)
        {
            return new gs.log.Logger(type);
        }
    }

    public class Client
    {
        private const string FILE_NAME = "gs_client.json";

        private readonly string filePath;
        private readonly Dictionary<string, object> identifiers;
        private object savedState;

        internal readonly Dictionary<string, object> Server;
        internal readonly IDictionary<string, object> Descriptor;

        public event EventHandler OnStateChange;
        public event EventHandler OnConfigChange;
        public event EventHandler OnStorageLow;
        public event EventHandler OnStorageAvailable;
        public event EventHandler OnConnectionStatusChange;

        public Client(IDictionary<string, object> descriptor)
        {
            Descriptor = descriptor ?? new Dictionary<string, object>();
            filePath = Path.Combine(UnityEngine.Application.persistentDataPath, FILE_NAME);

            IDictionary<string, object> saved = null;
            if (File.Exists(filePath))
            {
                saved = JSON.Parse<IDictionary<string, object>>(File.ReadAllText(filePath));
            }

            ClientId = saved != null ? Data.Opt<string>(saved, "clientId", null) : null;
            if (ClientId == null)
            {
                ClientId = Guid.NewGuid().ToString("N");
            }
            SocialId = saved != null ? Data.Opt<string>(saved, "socialId", null) : null;
            identifiers = Copy(saved != null ? Data.Opt<object>(saved, "identifiers", null) : null);
            State = Copy(saved != null && saved.ContainsKey("state") ? saved["state"] : Data.Opt<object>(Descriptor, "state0", null));
            savedState = Deep(State);
            Server = Copy(saved != null ? Data.Opt<object>(saved, "server", null) : null);
            Config = Copy(Data.Opt<object>(Descriptor, "config0", null));

            DeviceInfo = new gs.unity.DeviceInfo();
            ConfigV2 = new gs.configurationv2.ConfigurationV2(Config);
            Wallet = new gs.currency.Wallet(this);
            Analytics = new gs.analytics.Analytics();
            QuestManager = new gs.quest.QuestManager(this);
            CRM = new gs.crm.CustomerRelationshipManager();
            pvp = new PVPManager();
            inbox = new gs.inbox.Inbox(this);
            leaderboard = new gs.leaderboard.LeaderboardManager(this);
            IdentityManager = new gs.id.IdentityManager(this);
            ClanManager = new gs.clan.ClanManager(this);
            ChatManager = new gs.chat.ChatManager(this);
            Gifting = new gs.gifting.Gifting(this);
        }

        public string ClientId { get; private set; }
        public string SocialId { get; set; }
        public gs.unity.DeviceInfo DeviceInfo { get; private set; }

        /// <summary>The player state; Update() saves it.</summary>
        public IDictionary<string, object> State { get; private set; }

        /// <summary>The game config: the base config given at Init, nothing more.</summary>
        public IDictionary<string, object> Config { get; private set; }

        public gs.configurationv2.ConfigurationV2 ConfigV2 { get; private set; }
        public gs.currency.Wallet Wallet { get; private set; }
        public gs.analytics.Analytics Analytics { get; private set; }
        public gs.quest.QuestManager QuestManager { get; private set; }
        public gs.crm.CustomerRelationshipManager CRM { get; private set; }
        public PVPManager pvp { get; private set; }
        public gs.inbox.Inbox inbox { get; private set; }
        public gs.leaderboard.LeaderboardManager leaderboard { get; private set; }
        public gs.clan.ClanManager ClanManager { get; private set; }
        public gs.chat.ChatManager ChatManager { get; private set; }
        public gs.id.IdentityManager IdentityManager { get; private set; }
        public gs.gifting.Gifting Gifting { get; private set; }

        public void SetIdentifier<T>(string key, T value)
        {
            identifiers[key] = value;
        }

        public T GetIdentifier<T>(string key)
        {
            return Data.Opt<T>(identifiers, key, default(T));
        }

        /// <summary>Saves the player state (and the identifiers) to the file.</summary>
        public void Update()
        {
            savedState = Deep(State);
            Save();
            UnityEngine.Debug.Log("gs: state saved");
        }

        /// <summary>
        /// Server operations by name. None is served offline: the answer carries "_error".
        /// </summary>
        public void AsyncOp(string operation, IDictionary<string, object> request, Action<IDictionary<string, object>> callback)
        {
            UnityEngine.Debug.Log("gs: AsyncOp " + operation + " " + JSON.Stringify(request));
            if (callback != null)
            {
                callback(Data.Obj("_error", Data.Obj("code", 503L, "message", operation + " is not served offline")));
            }
        }

        internal IDictionary<string, object> ServerSection(string name)
        {
            object section;
            if (!Server.TryGetValue(name, out section) || !(section is IDictionary<string, object>))
            {
                section = new Dictionary<string, object>();
                Server[name] = section;
            }
            return (IDictionary<string, object>)section;
        }

        internal void Save()
        {
            var file = new Dictionary<string, object>
            {
                {"clientId", ClientId},
                {"socialId", SocialId},
                {"identifiers", identifiers},
                {"state", savedState},
                {"server", Server}
            };
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            File.WriteAllText(filePath, JSON.Stringify(file));
        }

        private static Dictionary<string, object> Copy(object data)
        {
            return data is IDictionary<string, object> ? (Dictionary<string, object>)Deep(data) : new Dictionary<string, object>();
        }

        private static object Deep(object data)
        {
            return data == null ? null : JSON.Parse<object>(JSON.Stringify(data));
        }
    }

    /// <summary>Player-versus-player events: none offline; each call answers with an error.</summary>
    public class PVPManager
    {
        public IDictionary<string, object> getEvents(Action<IDictionary<string, object>> onSuccess, Action<APIError> onError)
        {
            onError(APIError.Offline("pvp.getEvents"));
            return null;
        }

        public IDictionary<string, object> getGroup(string eventId, Action<IDictionary<string, object>> onSuccess, Action<APIError> onError)
        {
            onError(APIError.Offline("pvp.getGroup"));
            return null;
        }

        public IDictionary<string, object> updateScore(string eventId, Action<IDictionary<string, object>> onSuccess, Action<APIError> onError)
        {
            onError(APIError.Offline("pvp.updateScore"));
            return null;
        }
    }
}
