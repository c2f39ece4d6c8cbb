// Stand-in for the Facebook SDK for Unity (Facebook.Unity, Facebook.MiniJSON): no network. FB.Init
// calls back at once; nobody is logged in until LogInWithReadPermissions, which logs in one local
// stand-in user. FB.API answers from that user's own data: a profile, and the friends and the
// requests addressed to the user that <persistentDataPath>/facebook.json holds (none when it is
// absent); the requests the game sends (AppRequest) are kept in that file's "sent" list.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Facebook.Unity
{
    public delegate void InitDelegate();
    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    public enum HttpMethod
    {
        GET,
        POST,
        DELETE
    }

    public interface IResult
    {
        string Error { get; }
        bool Cancelled { get; }
        string RawResult { get; }
        IDictionary<string, object> ResultDictionary { get; }
    }

    public interface IGraphResult : IResult
    {
        UnityEngine.Texture2D Texture { get; }
    }

    public interface ILoginResult : IResult
    {
    }

    public interface IAppRequestResult : IResult
    {
    }

    public class AccessToken
    {
        public AccessToken(string tokenString, string userId, IEnumerable<string> permissions)
        {
            TokenString = tokenString;
            UserId = userId;
            Permissions = permissions.ToList();
        }

        public static AccessToken CurrentAccessToken { get; internal set; }

        public string TokenString { get; private set; }
        public string UserId { get; private set; }
        public IEnumerable<string> Permissions { get; private set; }
    }

    internal class LocalResult : IGraphResult, ILoginResult, IAppRequestResult
    {
        public LocalResult(IDictionary<string, object> data, string error)
        {
            ResultDictionary = data;
            Error = error;
            RawResult = data == null ? null : Facebook.MiniJSON.Json.Serialize(data);
        }

        public string Error { get; private set; }
        /// <summary>
        /// Cancelled is fixed at false, as no dialog is shown that could be dismissed, unlike the
        /// Facebook SDK, where a login or request the user cancels reports true.
        /// </summary>
        public bool Cancelled { get { return false; } }
        public string RawResult { get; private set; }
        public IDictionary<string, object> ResultDictionary { get; private set; }
        public UnityEngine.Texture2D Texture { get; internal set; }
        public AccessToken AccessToken { get; internal set; }
    }

    public static class FB
    {
        private const string LOCAL_USER_ID = "100000000000001";
        private const string LOCAL_USER_NAME = "Local Player";

        private const string DATA_FILE = "facebook.json";

        public static bool IsInitialized { get; private set; }
        public static bool IsLoggedIn { get { return AccessToken.CurrentAccessToken != null; } }
        /// <summary>
        /// AppId is a fixed value in this stub, unlike the Facebook SDK, which takes the app id
        /// from the project's Facebook settings.
        /// </summary>
        public static string AppId { get { return "local-app"; } }
        public static string ClientToken { get { return "local-client-token"; } }

        public static void Init(InitDelegate onInitComplete = null)
        {
            IsInitialized = true;
            UnityEngine.Debug.Log("FB: Init");
            if (onInitComplete != null)
            {
                onInitComplete();
            }
        }

        public static void ActivateApp()
        {
            UnityEngine.Debug.Log("FB: ActivateApp");
        }

        /// <summary>
        /// Logs in at once and grants every permission asked for, with no login dialog, unlike the
        /// Facebook SDK, which asks the user and may grant fewer permissions or report a cancel.
        /// </summary>
        public static void LogInWithReadPermissions(IEnumerable<string> permissions, FacebookDelegate<ILoginResult> callback)
        {
            var granted = permissions == null ? new List<string>() : permissions.ToList();
            AccessToken.CurrentAccessToken = new AccessToken("local-token-" + LOCAL_USER_ID, LOCAL_USER_ID, granted);
            UnityEngine.Debug.Log("FB: logged in as the local user " + LOCAL_USER_ID + " (" + string.Join(",", granted) + ")");
            if (callback != null)
            {
                var result = new LocalResult(new Dictionary<string, object> { { "user_id", LOCAL_USER_ID }, { "access_token", AccessToken.CurrentAccessToken.TokenString } }, null);
                result.AccessToken = AccessToken.CurrentAccessToken;
                callback(result);
            }
        }

        /// <summary>Logs in the same local user, with the publish permissions asked for.</summary>
        public static void LogInWithPublishPermissions(IEnumerable<string> permissions, FacebookDelegate<ILoginResult> callback)
        {
            LogInWithReadPermissions(permissions, callback);
        }

        public static void LogOut()
        {
            AccessToken.CurrentAccessToken = null;
            UnityEngine.Debug.Log("FB: logged out");
        }

        /// <summary>
        /// Graph queries answered: "me" (the profile fields asked for), "me/friends" and
        /// "me/apprequests" (the data file's), "&lt;id&gt;/picture" (a blank texture), DELETE "?ids=..."
        /// (removes those requests from the file).
        /// </summary>
        public static void API(string query, HttpMethod method, FacebookDelegate<IGraphResult> callback, IDictionary<string, string> formData = null)
        {
            UnityEngine.Debug.Log("FB: API " + method + " " + query);
            LocalResult result;
            if (!IsLoggedIn)
            {
                result = new LocalResult(null, "Not logged in");
            }
            else
            {
                var path = query.TrimStart('/');
                var fields = new List<string>();
                var queryStart = path.IndexOf('?');
                var parameters = queryStart >= 0 ? path.Substring(queryStart + 1) : string.Empty;
                path = queryStart >= 0 ? path.Substring(0, queryStart) : path;
                foreach (var parameter in parameters.Split('&'))
                {
                    if (parameter.StartsWith("fields="))
                    {
                        fields.AddRange(parameter.Substring(7).Split(','));
                    }
                }

                if (method == HttpMethod.DELETE)
                {
                    var ids = parameters.StartsWith("ids=") ? parameters.Substring(4).Split(',') : new[] { path };
                    var data = ReadData();
                    var requests = List(data, "requests");
                    var deleted = new Dictionary<string, object>();
                    foreach (var id in ids.Where(i => i.Length > 0))
                    {
                        deleted[id] = requests.RemoveAll(r => Equals(((Dictionary<string, object>)r)["id"], id)) > 0;
                    }
                    WriteData(data);
                    result = new LocalResult(deleted, null);
                }
                else if (path == "me" || path == LOCAL_USER_ID)
                {
                    var profile = new Dictionary<string, object> { { "id", LOCAL_USER_ID }, { "name", LOCAL_USER_NAME } };
                    var answer = new Dictionary<string, object>();
                    foreach (var field in fields.Count > 0 ? fields : profile.Keys.ToList())
                    {
                        if (profile.ContainsKey(field))
                        {
                            answer[field] = profile[field];
                        }
                    }
                    result = new LocalResult(answer, null);
                }
                else if (path == "me/friends")
                {
                    result = new LocalResult(new Dictionary<string, object> { { "data", List(ReadData(), "friends") } }, null);
                }
                else if (path == "me/apprequests")
                {
                    // A request that names no application was sent from this app.
                    var requests = List(ReadData(), "requests").Cast<Dictionary<string, object>>().ToList();
                    foreach (var request in requests.Where(r => !r.ContainsKey("application")))
                    {
                        request["application"] = new Dictionary<string, object> { { "id", AppId } };
                    }
                    result = new LocalResult(new Dictionary<string, object> { { "data", requests.Cast<object>().ToList() } }, null);
                }
                else if (path.EndsWith("/picture"))
                {
                    result = new LocalResult(new Dictionary<string, object>(), null);
                    result.Texture = new UnityEngine.Texture2D(100, 100);
                }
                else
                {
                    result = new LocalResult(null, "Graph query not served offline: " + query);
                }
            }
            if (callback != null)
            {
                callback(result);
            }
        }

        /// <summary>
        /// Here nothing is shown and filters, excludeIds and maxRecipients are ignored; the
        /// Facebook SDK opens a request dialog in which the user picks or confirms the recipients.
        /// </summary>
        public static void AppRequest(string message, IEnumerable<string> to = null, IEnumerable<object> filters = null, IEnumerable<string> excludeIds = null, int? maxRecipients = null, string data = "", string title = "", FacebookDelegate<IAppRequestResult> callback = null)
        {
            var recipients = to == null ? new List<object>() : to.Cast<object>().ToList();
            var stored = ReadData();
            var sent = List(stored, "sent");
            var request = new Dictionary<string, object> { { "request", "local-request-" + (sent.Count + 1) }, { "to", recipients } };
            sent.Add(new Dictionary<string, object> { { "request", request["request"] }, { "message", message }, { "title", title }, { "data", data }, { "to", recipients } });
            WriteData(stored);
            UnityEngine.Debug.Log("FB: AppRequest '" + title + "' (" + data + ") to " + string.Join(",", recipients) + ", kept in " + DATA_FILE);
            if (callback != null)
            {
                callback(new LocalResult(request, null));
            }
        }

        private static string DataPath { get { return System.IO.Path.Combine(UnityEngine.Application.persistentDataPath, DATA_FILE); } }

        /// <summary>The file's {"friends": [{id, name}], "requests": [{id, from: {id, name}, data, ...}], "sent": [...]}.</summary>
        private static Dictionary<string, object> ReadData()
        {
            return System.IO.File.Exists(DataPath)
                ? (Dictionary<string, object>)Facebook.MiniJSON.Json.Deserialize(System.IO.File.ReadAllText(DataPath))
                : new Dictionary<string, object>();
        }

        private static void WriteData(Dictionary<string, object> data)
        {
            System.IO.Directory.CreateDirectory(UnityEngine.Application.persistentDataPath);
            System.IO.File.WriteAllText(DataPath, Facebook.MiniJSON.Json.Serialize(data));
        }

        private static List<object> List(Dictionary<string, object> data, string key)
        {
            object list;
            if (!data.TryGetValue(key, out list))
            {
                data[key] = list = new List<object>();
            }
            return (List<object>)list;
        }
    }
}

namespace Facebook.MiniJSON
{
    /// <summary>JSON text to plain data (Dictionary&lt;string, object&gt;, List&lt;object&gt;, long, double, bool, string) and back.</summary>
    public static class Json
    {
        // Same plain-data conversion as the game server stand-in's JSON.
        public static object Deserialize(string json)
        {
            return json == null ? null : gs.data.JSON.Parse<object>(json);
        }

        public static string Serialize(object value)
        {
            return gs.data.JSON.Stringify(value);
        }
    }
}
