// Stand-in for the game server client SDK (gs.quest, gs.crm, gs.popup, gs.configurationv2,
// gs.leaderboard, gs.inbox, gs.analytics, gs.currency, gs.log, gs.util, gs.judi, gs.unity,
// gs.connection.checker): offline services answering from what the game itself stored.
using System;
using System.Collections.Generic;
using System.Linq;
using gs.data;

namespace gs.quest
{
    /// <summary>
    /// Server quests: configs come from the config's "quests" entry (none unless given), states are
    /// kept in the player state under "quests" ({"state": n, "vars": {}, "progress": {}}).
    /// </summary>
    public class QuestManager
    {
        private readonly Client client;

        public QuestManager(Client client)
        {
            this.client = client;
        }

        private IDictionary<string, object> Configs
        {
            get { return Data.Opt<IDictionary<string, object>>(client.Config, "quests", null) ?? new Dictionary<string, object>(); }
        }

        private IDictionary<string, object> States
        {
            get
            {
                object states;
                if (!client.State.TryGetValue("quests", out states) || !(states is IDictionary<string, object>))
                {
                    states = new Dictionary<string, object>();
                    client.State["quests"] = states;
                }
                return (IDictionary<string, object>)states;
            }
        }

        /// <summary>Every configured quest without a state becomes available (state 1).</summary>
        public void RunChecks()
        {
            foreach (var key in Configs.Keys)
            {
                if (!States.ContainsKey(key))
                {
                    States[key] = Data.Obj("state", 1L, "vars", new Dictionary<string, object>(), "progress", new Dictionary<string, object>());
                }
            }
        }

        public IDictionary<string, object> GetQuestStates(int state)
        {
            return States.Where(q => Data.Opt<long>(q.Value, "state", 0L) == state).ToDictionary(q => q.Key, q => q.Value);
        }

        public IDictionary<string, object> GetQuestConfig(string key)
        {
            return Data.Opt<IDictionary<string, object>>(Configs, key, null);
        }

        public IDictionary<string, object> GetQuestState(string key)
        {
            return Data.Opt<IDictionary<string, object>>(States, key, null);
        }

        public IDictionary<string, object> GetProgress(string key)
        {
            var state = GetQuestState(key);
            return state == null ? null : Data.Opt<IDictionary<string, object>>(state, "progress", null);
        }

        public long GetTimeToExpiration(string key)
        {
            var config = GetQuestConfig(key);
            long end = config == null ? 0L : Data.Opt<long>(config, "endTime", 0L);
            return end <= 0 ? long.MaxValue : end - (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds;
        }

        public bool ActivateQuest(string key)
        {
            return SetState(key, 2L);
        }

        public IDictionary<string, object> GetReward(string key)
        {
            SetState(key, 5L);
            var config = GetQuestConfig(key);
            return config == null ? null : Data.Opt<IDictionary<string, object>>(config, "rewards", null);
        }

        public void ResetQuest(string key)
        {
            SetState(key, 1L);
        }

        private bool SetState(string key, long state)
        {
            var questState = GetQuestState(key);
            if (questState == null)
            {
                return false;
            }
            questState["state"] = state;
            UnityEngine.Debug.Log("gs.quest: " + key + " -> state " + state);
            return true;
        }
    }
}

namespace gs.popup
{
    public class PopupEventArgs : EventArgs
    {
        public string error;
    }

    public class ButtonClickArgs : EventArgs
    {
        public string id;
    }

    /// <summary>A server-made popup; offline it has no content and fails to load when shown.</summary>
    public class Popup : IDisposable
    {
        public event EventHandler onPopupShown;
        public event EventHandler<ButtonClickArgs> onButtonClick;
        public event EventHandler<PopupEventArgs> PopupLoaded;
        public event EventHandler<PopupEventArgs> PopupLoadFailed;

        public int x;
        public int y;
        public int width;
        public int height;
        public IDictionary<string, object> data = new Dictionary<string, object>();
        public IDictionary<string, object> assets = new Dictionary<string, object>();

        public void show()
        {
            UnityEngine.Debug.Log("gs.popup: show (no content offline)");
            if (PopupLoadFailed != null)
            {
                PopupLoadFailed(this, new PopupEventArgs { error = "no popup content offline" });
            }
        }

        public void hide()
        {
        }

        public void Dispose()
        {
        }
    }
}

namespace gs.crm
{
    using gs.popup;

    /// <summary>Customer relationship events: none offline.</summary>
    public class CustomerRelationshipEvent
    {
        public string eventId;
        public long expireAt = -1;
        public string type;
        public string trigger;
        public Popup popup = new Popup();
        public IDictionary<string, object> data = new Dictionary<string, object>();

        public bool hasNext()
        {
            return false;
        }
    }

    public class CustomerRelationshipManager
    {
        public CustomerRelationshipEvent checkForEvent(string trigger)
        {
            UnityEngine.Debug.Log("gs.crm: check " + trigger + ": no event");
            return new CustomerRelationshipEvent { trigger = trigger };
        }

        public bool isEventAvailable(string trigger)
        {
            return false;
        }

        public List<string> GetAvailableTriggers()
        {
            return new List<string>();
        }
    }
}

namespace gs.configurationv2
{
    public class ConfigChangedArgs : EventArgs
    {
    }

    /// <summary>
    /// Modular config roots: the client's config by root name (its top-level entries, e.g.
    /// "levelConfig"); a root the config does not hold answers null, so the game's own config
    /// assets stand.
    /// </summary>
    public class ConfigurationV2
    {
        private readonly IDictionary<string, object> roots;

        public ConfigurationV2(IDictionary<string, object> roots)
        {
            this.roots = roots;
        }

        public event EventHandler<ConfigChangedArgs> ConfigChanged;

        public T GetConfig<T>(string rootName) where T : class
        {
            object root;
            if (rootName == null || !roots.TryGetValue(rootName, out root))
            {
                return null;
            }
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(JSON.Stringify(root));
        }

        public void Poll(Action<bool> onDone = null, int timeout = 0)
        {
            UnityEngine.Debug.Log("gs.config: poll, nothing new offline");
            if (onDone != null)
            {
                onDone(true);
            }
        }
    }
}

namespace gs.leaderboard
{
    /// <summary>
    /// Leaderboards: the list comes from the config's "leaderboards" entry (none unless given); a
    /// player's score is read, as the server does, from the player state entry named by the Init
    /// descriptor's "leaderboardScoreKey" (default "EocScore") when updateUser is called. Ranks
    /// count from 0 (the best score). Once a board's "endTime" has passed, a player on it gets the
    /// reward of the "rewards" tier whose range ("from" inclusive, "to" exclusive) holds their
    /// rank; acknowledging it marks it ("ackedAt") so it is paid once.
    /// </summary>
    public class LeaderboardManager
    {
        private readonly Client client;

        public LeaderboardManager(Client client)
        {
            this.client = client;
        }

        public void getLeaderboards(Action<IDictionary<string, object>> onSuccess, Action<APIError> onError)
        {
            var boards = Data.Opt<Dictionary<string, object>>(client.Config, "leaderboards", null) ?? new Dictionary<string, object>();
            onSuccess(Data.Obj("leaderboards", boards));
        }

        public void updateUser(string leaderboardId, Action<bool> onSuccess, Action<APIError> onError)
        {
            var key = Data.Opt<string>(client.Descriptor, "leaderboardScoreKey", "EocScore");
            long score = Data.Opt<long>(client.State, key, 0L);
            object entry;
            if (!Board(leaderboardId).TryGetValue(client.ClientId, out entry) || !(entry is IDictionary<string, object>))
            {
                entry = new Dictionary<string, object>();
                Board(leaderboardId)[client.ClientId] = entry;
            }
            ((IDictionary<string, object>)entry)["score"] = score;
            client.Save();
            UnityEngine.Debug.Log("gs.leaderboard: " + leaderboardId + " score " + score);
            onSuccess(true);
        }

        public void fetchTopUsers(string leaderboardId, int count, int offset, Action<IDictionary<string, object>> onSuccess, Action<APIError> onError)
        {
            var names = client.ServerSection("names");
            var ranked = Ranked(leaderboardId)
                .Select((entry, index) => (object)new Dictionary<string, object>
                {
                    {"id", entry.Key},
                    {"score", Data.Opt<long>(entry.Value, "score", 0L)},
                    {"rank", (long)index},
                    {"display", Data.Obj("name", Data.Opt<string>(names, entry.Key, "Player"), "img", "")}
                })
                .ToList();
            var user = ranked.Cast<IDictionary<string, object>>().FirstOrDefault(u => (string)u["id"] == client.ClientId)
                ?? new Dictionary<string, object>
                {
                    {"id", client.ClientId}, {"score", 0L}, {"rank", (long)ranked.Count},
                    {"display", Data.Obj("name", Data.Opt<string>(names, client.ClientId, "Player"), "img", "")}
                };
            onSuccess(new Dictionary<string, object>
            {
                {"leaderboardId", leaderboardId},
                {"user", user},
                {"users", ranked.Skip(offset).Take(count).ToList()}
            });
        }

        public void getReward(string leaderboardId, Action<IDictionary<string, object>> onSuccess, Action<APIError> onError)
        {
            var reward = Reward(leaderboardId);
            if (reward == null)
            {
                onError(new APIError(404, "no reward for " + leaderboardId));
                return;
            }
            onSuccess(Data.Obj("reward", reward));
        }

        public void ackReward(string leaderboardId, Action<IDictionary<string, object>> onSuccess, Action<APIError> onError)
        {
            var reward = Reward(leaderboardId);
            if (reward == null || reward.ContainsKey("ackedAt"))
            {
                onError(new APIError(404, "no reward to acknowledge for " + leaderboardId));
                return;
            }
            long now = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds;
            ((IDictionary<string, object>)Board(leaderboardId)[client.ClientId])["ackedAt"] = now;
            client.Save();
            reward["ackedAt"] = now;
            UnityEngine.Debug.Log("gs.leaderboard: " + leaderboardId + " reward acknowledged");
            onSuccess(Data.Obj("reward", reward));
        }

        /// <summary>
        /// The player's reward on an ended board ({"rank", "rewards", "ackedAt" once acknowledged}),
        /// or null: the board is not configured or has not ended, the player is not on it, or no
        /// tier covers their rank.
        /// </summary>
        private IDictionary<string, object> Reward(string leaderboardId)
        {
            var config = Data.Opt<IDictionary<string, object>>(client.Config, "leaderboards", null);
            var board = config == null ? null : Data.Opt<IDictionary<string, object>>(config, leaderboardId, null);
            long now = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds;
            if (board == null || now < Data.Opt<long>(board, "endTime", long.MaxValue))
            {
                return null;
            }
            var ranked = Ranked(leaderboardId);
            long rank = ranked.FindIndex(entry => entry.Key == client.ClientId);
            if (rank < 0)
            {
                return null;
            }
            var tier = (Data.Opt<IList<object>>(board, "rewards", null) ?? new List<object>())
                .FirstOrDefault(t => Data.Opt<long>(t, "from", 0L) <= rank && rank < Data.Opt<long>(t, "to", 0L));
            if (tier == null)
            {
                return null;
            }
            var reward = Data.Obj("rank", rank, "rewards", Data.Opt<IList<object>>(tier, "rewards", null) ?? new List<object>());
            object ackedAt;
            if (((IDictionary<string, object>)ranked[(int)rank].Value).TryGetValue("ackedAt", out ackedAt))
            {
                reward["ackedAt"] = ackedAt;
            }
            return reward;
        }

        private List<KeyValuePair<string, object>> Ranked(string leaderboardId)
        {
            return Board(leaderboardId).OrderByDescending(entry => Data.Opt<long>(entry.Value, "score", 0L)).ToList();
        }

        private IDictionary<string, object> Board(string leaderboardId)
        {
            var boards = client.ServerSection("leaderboards");
            object board;
            if (!boards.TryGetValue(leaderboardId, out board) || !(board is IDictionary<string, object>))
            {
                board = new Dictionary<string, object>();
                boards[leaderboardId] = board;
            }
            return (IDictionary<string, object>)board;
        }
    }
}

namespace gs.inbox
{
    /// <summary>Messages between players; a message sent to the player lands in their own inbox.</summary>
    public class Inbox
    {
        private readonly Client client;

        public Inbox(Client client)
        {
            this.client = client;
        }

        public void Send(string to, string type, string subject, IDictionary<string, object> data, Action<bool> callback)
        {
            Send(new[] { to }, type, subject, data, callback);
        }

        public void Send(string[] to, string type, string subject, IDictionary<string, object> data, Action<bool> callback)
        {
            foreach (var id in to)
            {
                Messages.Add(Data.Obj(
                    "id", Guid.NewGuid().ToString("N"),
                    "timestamp", (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds,
                    "fromId", client.ClientId,
                    "toId", id,
                    "type", type,
                    "subject", subject,
                    "data", data ?? new Dictionary<string, object>()));
            }
            UnityEngine.Debug.Log("gs.inbox: sent " + type + " to " + string.Join(",", to));
            client.Save();
            if (callback != null) callback(true);
        }

        public void List(Action<List<object>> callback, bool includeSent = false, int offset = 0, int count = 0)
        {
            var mine = Messages.Where(m => Data.Opt<string>(m, "toId", null) == client.ClientId
                || (includeSent && Data.Opt<string>(m, "fromId", null) == client.ClientId)).Skip(offset);
            callback((count > 0 ? mine.Take(count) : mine).ToList());
        }

        public void Del(string id, Action<bool> callback)
        {
            Del(new[] { id }, callback);
        }

        public void Del(IEnumerable<string> ids, Action<bool> callback)
        {
            var set = new HashSet<string>(ids);
            int removed = 0;
            for (int i = Messages.Count - 1; i >= 0; i--)
            {
                if (set.Contains(Data.Opt<string>(Messages[i], "id", null)))
                {
                    Messages.RemoveAt(i);
                    removed++;
                }
            }
            client.Save();
            if (callback != null) callback(removed > 0);
        }

        private IList<object> Messages
        {
            get
            {
                object list;
                if (!client.Server.TryGetValue("inbox", out list) || !(list is IList<object>))
                {
                    list = new List<object>();
                    client.Server["inbox"] = list;
                }
                return (IList<object>)list;
            }
        }
    }
}

namespace gs.analytics
{
    /// <summary>Analytics: every event is logged in one line; nothing is sent.</summary>
    public class Analytics
    {
        private int tracked;

        public void TrackEvent(string id, Dictionary<string, object> values)
        {
            tracked++;
            UnityEngine.Debug.Log("gs.analytics: " + id + " " + JSON.Stringify(values));
        }

        public void Flush()
        {
            UnityEngine.Debug.Log("gs.analytics: flush (" + tracked + " events tracked)");
        }
    }
}

namespace gs.currency
{
    /// <summary>The player's wallet, kept in the player state under "wallet".</summary>
    public class Wallet
    {
        private readonly Client client;

        public Wallet(Client client)
        {
            this.client = client;
        }

        public Currency getCurrency(string key)
        {
            return new Currency(client, key);
        }
    }

    public class Currency
    {
        private readonly Client client;
        private readonly string key;

        public Currency(Client client, string key)
        {
            this.client = client;
            this.key = key;
        }

        public long Balance()
        {
            return Data.Opt<long>(Entry(), "balance", 0L);
        }

        public void Add(int amount, string source)
        {
            Entry()["balance"] = Balance() + amount;
            UnityEngine.Debug.Log("gs.currency: " + key + " +" + amount + " (" + source + ")");
        }

        public void Consume(int amount)
        {
            if (amount > Balance())
            {
                throw new InvalidOperationException("gs.currency: " + key + " balance " + Balance() + " is less than " + amount);
            }
            Entry()["balance"] = Balance() - amount;
            UnityEngine.Debug.Log("gs.currency: " + key + " -" + amount);
        }

        private IDictionary<string, object> Entry()
        {
            object wallet;
            if (!client.State.TryGetValue("wallet", out wallet) || !(wallet is IDictionary<string, object>))
            {
                wallet = new Dictionary<string, object>();
                client.State["wallet"] = wallet;
            }
            var entries = (IDictionary<string, object>)wallet;
            object entry;
            if (!entries.TryGetValue(key, out entry) || !(entry is IDictionary<string, object>))
            {
                entry = new Dictionary<string, object>();
                entries[key] = entry;
            }
            return (IDictionary<string, object>)entry;
        }
    }
}

namespace gs.log
{
    public class Logger
    {
        private readonly string name;

        public Logger(Type type)
        {
            name = type == null ? "gs" : type.Name;
        }

        public void Debug(string message) { UnityEngine.Debug.Log("[" + name + "] " + message); }
        public void Info(string message) { UnityEngine.Debug.Log("[" + name + "] " + message); }
        public void Warn(string message) { UnityEngine.Debug.LogWarning("[" + name + "] " + message); }
        public void Error(string message) { UnityEngine.Debug.LogError("[" + name + "] " + message); }
    }
}

namespace gs.util
{
    public static class DateTimeExtensions
    {
        public static long EpochMilliseconds(this DateTime time)
        {
            return (long)(time.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
        }
    }
}

namespace gs.judi
{
    using gs.judi.api;

    /// <summary>The device's unique id: here the client's id.</summary>
    public static class JudiManager
    {
        private class ClientJudi : IJudi
        {
            public string GetID()
            {
                return GS.Api != null ? GS.Api.ClientId : string.Empty;
            }
        }

        private static readonly IJudi judi = new ClientJudi();

        public static string GetJUDI()
        {
            return judi.GetID();
        }
    }
}

namespace gs.unity
{
    /// <summary>Device facts the client reports; this machine has no advertising id.</summary>
    public class DeviceInfo
    {
        public string AdvertisingIdentifier { get { return string.Empty; } }
    }
}

namespace gs.connection.checker
{
    public class ConnectionStatusEventArgs : EventArgs
    {
        public bool ConnectionAvailable { get; set; }
    }
}
