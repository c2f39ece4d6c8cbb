// Stand-in for the game server client SDK (gs.clan, gs.chat, gs.gifting, gs.id): clubs, club chat,
// gift requests and display names, kept in the client's local server store. A club the player
// creates can be found by search and joined; a chat message sent comes back to the chat.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using gs.data;

namespace gs.clan
{
    /// <summary>Lower is higher: 0 is the leader.</summary>
    public enum Rank
    {
        LEADER = 0,
        OFFICER = 1,
        MEMBER = 2,
        UNACCEPTED = 3
    }

    /// <summary>0 lets anyone join at once (searched with "d.joinPermission = 0"); 1 needs an invite.</summary>
    public enum JoinPermission : uint
    {
        Public = 0,
        All = 0,
        Invite = 1
    }

    public class ClanManagerEventArgs : EventArgs
    {
        public IDictionary<string, object> data;
    }

    public class ClanEventArgs : EventArgs
    {
        public IDictionary<string, object> data;
    }

    public class Clan
    {
        private readonly ClanManager manager;
        internal readonly IDictionary<string, object> d;

        public event EventHandler<ClanEventArgs> OnChange;

        internal Clan(ClanManager manager, IDictionary<string, object> d)
        {
            this.manager = manager;
            this.d = d;
        }

        public string id { get { return Data.Get<string>(d, "id"); } }
        public string displayName { get { return Data.Opt<string>(d, "name", ""); } }
        public string description { get { return Data.Opt<string>(d, "description", ""); } }
        public string displayImage { get { return Data.Opt<string>(d, "image", ""); } }
        public string language { get { return Data.Opt<string>(d, "language", ""); } }
        public JoinPermission joinPermission { get { return (JoinPermission)Data.Opt<long>(d, "joinPermission", 0L); } }
        public IDictionary<string, object> data { get { return Section("data"); } }
        public IDictionary<string, object> players { get { return Section("players"); } }
        public IDictionary<string, object> pending { get { return Section("pending"); } }

        public void join(IDictionary<string, object> joinData, Action<IDictionary<string, object>> onSuccess, Action<APIError> onError)
        {
            string user = manager.userId;
            if (manager.currentClan != null)
            {
                onError(new APIError(409, "already in a club"));
                return;
            }
            if (joinPermission == JoinPermission.Public)
            {
                players[user] = Data.Obj("rank", (long)Rank.MEMBER);
                manager.Connect(this);
            }
            else
            {
                pending[user] = joinData ?? Data.Obj();
                manager.chat.Post(id, manager.chat.CreateMessage(gs.chat.ChatMessageType.JOIN_REQUEST, ""));
            }
            Changed("join " + user, onSuccess);
        }

        public void leave(Action<IDictionary<string, object>> onSuccess, Action<APIError> onError)
        {
            players.Remove(manager.userId);
            manager.Disconnect(this);
            Changed("leave " + manager.userId, onSuccess);
        }

        public void change(IDictionary<string, object> changes, Action<IDictionary<string, object>> onSuccess, Action<APIError> onError)
        {
            foreach (var pair in changes)
            {
                d[pair.Key == "displayName" ? "name" : pair.Key] = pair.Value;
            }
            Changed("change", onSuccess);
        }

        public void updateData(IDictionary<string, object> changes, Action<IDictionary<string, object>> onSuccess, Action<APIError> onError)
        {
            foreach (var pair in changes)
            {
                data[pair.Key] = pair.Value;
            }
            Changed("updateData", onSuccess);
        }

        public void accept(string userId, IDictionary<string, object> acceptData, Action<IDictionary<string, object>> onSuccess, Action<APIError> onError)
        {
            if (!pending.Remove(userId))
            {
                onError(new APIError(404, "no join request from " + userId));
                return;
            }
            players[userId] = Data.Obj("rank", (long)Rank.MEMBER);
            Changed("accept " + userId, onSuccess);
        }

        public void decline(string userId, Action<IDictionary<string, object>> onSuccess, Action<APIError> onError)
        {
            pending.Remove(userId);
            Changed("decline " + userId, onSuccess);
        }

        public void promote(string userId, Rank rank, Action<IDictionary<string, object>> onSuccess, Action<APIError> onError)
        {
            SetRank(userId, rank, onSuccess, onError);
        }

        public void demote(string userId, Rank rank, Action<IDictionary<string, object>> onSuccess, Action<APIError> onError)
        {
            SetRank(userId, rank, onSuccess, onError);
        }

        public void kick(string userId, Action<IDictionary<string, object>> onSuccess, Action<APIError> onError)
        {
            players.Remove(userId);
            Changed("kick " + userId, onSuccess);
        }

        private void SetRank(string userId, Rank rank, Action<IDictionary<string, object>> onSuccess, Action<APIError> onError)
        {
            if (!players.ContainsKey(userId))
            {
                onError(new APIError(404, userId + " is not in the club"));
                return;
            }
            players[userId] = Data.Obj("rank", (long)rank);
            Changed("rank " + userId + " " + rank, onSuccess);
        }

        private void Changed(string what, Action<IDictionary<string, object>> onSuccess)
        {
            UnityEngine.Debug.Log("gs.clan: " + displayName + ": " + what);
            manager.client.Save();
            if (onSuccess != null)
            {
                onSuccess(Data.Obj("clan", this));
            }
            if (OnChange != null)
            {
                OnChange(this, new ClanEventArgs { data = Data.Obj("clan", this) });
            }
        }

        private IDictionary<string, object> Section(string key)
        {
            object value;
            if (!d.TryGetValue(key, out value) || !(value is IDictionary<string, object>))
            {
                value = new Dictionary<string, object>();
                d[key] = value;
            }
            return (IDictionary<string, object>)value;
        }
    }

    public class ClanManager
    {
        internal readonly Client client;
        private readonly Dictionary<string, Clan> clans = new Dictionary<string, Clan>();

        public event EventHandler<ClanManagerEventArgs> OnConnect;
        public event EventHandler<ClanManagerEventArgs> OnDisconnect;

        public ClanManager(Client client)
        {
            this.client = client;
            currentClan = All().FirstOrDefault(c => c.players.ContainsKey(userId));
        }

        public string userId { get { return client.ClientId; } }
        public Clan currentClan { get; private set; }

        internal gs.chat.ChatManager chat { get { return client.ChatManager; } }

        public void create(string name, IDictionary<string, object> options, Action<IDictionary<string, object>> onSuccess, Action<APIError> onError)
        {
            if (currentClan != null)
            {
                onError(new APIError(409, "already in a club"));
                return;
            }
            var d = new Dictionary<string, object>();
            foreach (var pair in options)
            {
                d[pair.Key] = pair.Value is uint ? (long)(uint)pair.Value : pair.Value;
            }
            d["id"] = Guid.NewGuid().ToString("N");
            d["name"] = name;
            d["players"] = Data.Obj(userId, Data.Obj("rank", (long)Rank.LEADER));
            d["pending"] = new Dictionary<string, object>();
            client.ServerSection("clans")[(string)d["id"]] = d;
            var clan = Wrap(d);
            UnityEngine.Debug.Log("gs.clan: created " + name);
            Connect(clan);
            client.Save();
            onSuccess(Data.Obj("clan", clan));
        }

        /// <summary>
        /// Filters understood: "d.field = value", "poly_length(d.players) &gt; n",
        /// "LOWER(d.name) LIKE '%text%'"; orderings: "poly_length(d.players) desc", "d.name asc".
        /// </summary>
        public void search(object[] filters, object[] ordering, int count, int offset, Action<IDictionary<string, object>> onSuccess, Action<APIError> onError)
        {
            IEnumerable<Clan> found = All();
            foreach (string filter in filters ?? new object[0])
            {
                found = found.Where(c => Matches(c, filter)).ToList();
            }
            IOrderedEnumerable<Clan> ordered = null;
            foreach (string order in ordering ?? new object[0])
            {
                bool desc = order.EndsWith(" desc", StringComparison.OrdinalIgnoreCase);
                Func<Clan, object> key;
                if (order.StartsWith("poly_length(d.players)")) key = c => c.players.Count;
                else key = c => c.displayName.ToLowerInvariant();
                var source = ordered ?? found.OrderBy(c => 0);
                ordered = desc ? source.ThenByDescending(key) : source.ThenBy(key);
            }
            var page = (ordered ?? found).Skip(offset).Take(count).Cast<object>().ToList();
            onSuccess(Data.Obj("clans", page));
        }

        internal void Connect(Clan clan)
        {
            currentClan = clan;
            if (OnConnect != null)
            {
                OnConnect(this, new ClanManagerEventArgs { data = Data.Obj("clan", clan) });
            }
        }

        internal void Disconnect(Clan clan)
        {
            if (currentClan == clan)
            {
                currentClan = null;
                if (OnDisconnect != null)
                {
                    OnDisconnect(this, new ClanManagerEventArgs { data = Data.Obj("clan", clan) });
                }
            }
        }

        private IEnumerable<Clan> All()
        {
            return client.ServerSection("clans").Values.OfType<IDictionary<string, object>>().Select(Wrap).ToList();
        }

        private Clan Wrap(IDictionary<string, object> d)
        {
            var id = Data.Get<string>(d, "id");
            Clan clan;
            if (!clans.TryGetValue(id, out clan))
            {
                clan = new Clan(this, d);
                clans[id] = clan;
            }
            return clan;
        }

        private static bool Matches(Clan clan, string filter)
        {
            var m = Regex.Match(filter, @"^\s*LOWER\(d\.(\w+)\)\s+LIKE\s+'(.*)'\s*$", RegexOptions.IgnoreCase);
            if (m.Success)
            {
                var pattern = "^" + Regex.Escape(m.Groups[2].Value.Replace("''", "'").Replace("\\\\", "\\")).Replace("%", ".*").Replace("_", ".") + "$";
                return Regex.IsMatch(Data.Opt<string>(clan.d, m.Groups[1].Value, "").ToLowerInvariant(), pattern);
            }
            m = Regex.Match(filter, @"^\s*poly_length\(d\.(\w+)\)\s*(>|<|=|>=|<=)\s*(\d+)\s*$");
            if (m.Success)
            {
                var items = Data.Opt<IDictionary<string, object>>(clan.d, m.Groups[1].Value, null);
                return Compare(items == null ? 0 : items.Count, m.Groups[2].Value, long.Parse(m.Groups[3].Value));
            }
            m = Regex.Match(filter, @"^\s*d\.(\w+)\s*(>|<|=|>=|<=)\s*(\d+)\s*$");
            if (m.Success)
            {
                return Compare(Data.Opt<long>(clan.d, m.Groups[1].Value, 0L), m.Groups[2].Value, long.Parse(m.Groups[3].Value));
            }
            UnityEngine.Debug.Log("gs.clan: search filter not understood, ignored: " + filter);
            return true;
        }

        private static bool Compare(long a, string op, long b)
        {
            switch (op)
            {
                case ">": return a > b;
                case "<": return a < b;
                case ">=": return a >= b;
                case "<=": return a <= b;
                default: return a == b;
            }
        }
    }
}

namespace gs.chat
{
    public enum ChatMessageType
    {
        STANDARD,
        REQUEST,
        FULFILL,
        FULFILLMENT,
        JOIN_REQUEST
    }

    public class ChatMessage
    {
        public ChatMessageType Tag;
        public string Body;
        public string UserTag;
        public string Source;
        public string User;
        public long Timestamp;
        public string Request;

        internal IDictionary<string, object> ToData()
        {
            return Data.Obj("tag", (long)Tag, "body", Body, "userTag", UserTag, "source", Source, "user", User, "timestamp", Timestamp, "request", Request);
        }

        internal static ChatMessage FromData(IDictionary<string, object> d)
        {
            return new ChatMessage
            {
                Tag = (ChatMessageType)Data.Opt<long>(d, "tag", 0L),
                Body = Data.Opt<string>(d, "body", null),
                UserTag = Data.Opt<string>(d, "userTag", null),
                Source = Data.Opt<string>(d, "source", null),
                User = Data.Opt<string>(d, "user", null),
                Timestamp = Data.Opt<long>(d, "timestamp", 0L),
                Request = Data.Opt<string>(d, "request", null)
            };
        }
    }

    public class ChatEventArgs : EventArgs
    {
        public List<ChatMessage> Messages = new List<ChatMessage>();
        public string Error;
    }

    public class ChatManager
    {
        private readonly Client client;
        private string clanId;

        public event EventHandler<ChatEventArgs> Received;
        public event EventHandler Disconnected;
        public event EventHandler<ChatEventArgs> Error;

        public ChatManager(Client client)
        {
            this.client = client;
        }

        public bool IsConnected { get { return clanId != null; } }

        /// <summary>Joins the club's chat; the messages kept so far arrive at once.</summary>
        public void Connect(string clanId)
        {
            this.clanId = clanId;
            var history = History(clanId).OfType<IDictionary<string, object>>().Select(ChatMessage.FromData).ToList();
            if (history.Count > 0 && Received != null)
            {
                Received(this, new ChatEventArgs { Messages = history });
            }
        }

        public void Disconnect()
        {
            clanId = null;
            if (Disconnected != null)
            {
                Disconnected(this, EventArgs.Empty);
            }
        }

        public ChatMessage CreateMessage(ChatMessageType type, string body, string userTag = null)
        {
            return new ChatMessage
            {
                Tag = type,
                Body = body,
                UserTag = userTag,
                Source = client.ClientId,
                User = client.IdentityManager.DisplayName,
                Timestamp = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds
            };
        }

        public void Send(ChatMessage message)
        {
            if (!IsConnected)
            {
                if (Error != null)
                {
                    Error(this, new ChatEventArgs { Error = "chat is not connected" });
                }
                return;
            }
            Post(clanId, message);
        }

        internal void Post(string toClan, ChatMessage message)
        {
            UnityEngine.Debug.Log("gs.chat: " + message.Tag + " " + message.Body);
            History(toClan).Add(message.ToData());
            client.Save();
            if (toClan == clanId && Received != null)
            {
                Received(this, new ChatEventArgs { Messages = new List<ChatMessage> { message } });
            }
        }

        private IList<object> History(string ofClan)
        {
            var chats = client.ServerSection("chat");
            object list;
            if (!chats.TryGetValue(ofClan, out list) || !(list is IList<object>))
            {
                list = new List<object>();
                chats[ofClan] = list;
            }
            return (IList<object>)list;
        }
    }
}

namespace gs.gifting
{
    using gs.chat;

    /// <summary>Club gift requests: a request is posted to the club chat and collected once fulfilled.</summary>
    public class Gifting
    {
        private readonly Client client;

        public Gifting(Client client)
        {
            this.client = client;
        }

        public void Request(string clanId, string item, IDictionary<string, object> data, Action<bool, string> callback)
        {
            var requestId = Guid.NewGuid().ToString("N");
            Requests(clanId)[requestId] = Data.Obj("oid", client.ClientId, "type", item, "accepted", false, "fulfillment", new Dictionary<string, object>(), "data", data);
            var message = client.ChatManager.CreateMessage(ChatMessageType.REQUEST, item);
            message.Request = requestId;
            client.ChatManager.Post(clanId, message);
            callback(true, requestId);
        }

        public void Fulfill(string clanId, string requestId, Action<bool> callback)
        {
            object request;
            if (!Requests(clanId).TryGetValue(requestId, out request))
            {
                callback(false);
                return;
            }
            Data.Get<IDictionary<string, object>>(request, "fulfillment")[client.ClientId] = DateTime.UtcNow.Ticks;
            var message = client.ChatManager.CreateMessage(ChatMessageType.FULFILLMENT, Data.Get<string>(request, "type"));
            message.Request = requestId;
            client.ChatManager.Post(clanId, message);
            callback(true);
        }

        public void GetItems(string clanId, Action<bool, IDictionary<string, object>> callback)
        {
            callback(true, Requests(clanId).Where(r => Data.Get<IDictionary<string, object>>(r.Value, "fulfillment").Count > 0).ToDictionary(r => r.Key, r => r.Value));
        }

        public void Accept(string clanId, string requestId, Action<bool, IDictionary<string, object>> callback)
        {
            object request;
            if (!Requests(clanId).TryGetValue(requestId, out request))
            {
                callback(false, null);
                return;
            }
            ((IDictionary<string, object>)request)["accepted"] = true;
            client.Save();
            callback(true, (IDictionary<string, object>)request);
        }

        private IDictionary<string, object> Requests(string clanId)
        {
            var gifts = client.ServerSection("gifts");
            object requests;
            if (!gifts.TryGetValue(clanId, out requests) || !(requests is IDictionary<string, object>))
            {
                requests = new Dictionary<string, object>();
                gifts[clanId] = requests;
            }
            return (IDictionary<string, object>)requests;
        }
    }
}

namespace gs.id
{
    /// <summary>Display names of players, as they set them.</summary>
    public class IdentityManager
    {
        private const string DEFAULT_NAME = "Player";
        private readonly Client client;

        public IdentityManager(Client client)
        {
            this.client = client;
        }

        public string DisplayName
        {
            get { return Data.Opt<string>(client.ServerSection("names"), client.ClientId, DEFAULT_NAME); }
        }

        public void ChangeDisplayName(string name, Action<IDictionary<string, object>> onSuccess, Action<APIError> onError)
        {
            client.ServerSection("names")[client.ClientId] = name;
            client.Save();
            onSuccess(Data.Obj("name", name));
        }

        public void GetDisplayInfo(IDictionary<string, object> ids, Action<IDictionary<string, object>> onSuccess, Action<APIError> onError)
        {
            var names = client.ServerSection("names");
            var info = new Dictionary<string, object>();
            foreach (var id in ids.Keys)
            {
                info[id] = Data.Obj("name", Data.Opt<string>(names, id, DEFAULT_NAME));
            }
            onSuccess(Data.Obj("info", info));
        }
    }
}
