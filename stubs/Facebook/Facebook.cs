// Stand-in for the Facebook SDK for Unity (Facebook.Unity, Facebook.MiniJSON): no network. FB.Init
// calls back at once; nobody is logged in until LogInWithReadPermissions, which logs in one local
// stand-in user. FB.API answers from that user's own data (a profile, no friends, no requests).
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
        AccessToken AccessToken { get; }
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

        private static readonly List<Dictionary<string, object>> sentRequests = new List<Dictionary<string, object>>();
        private static int requestCount;

        public static bool IsInitialized { get; private set; }
        public static bool IsLoggedIn { get { return AccessToken.CurrentAccessToken != null; } }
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
        /// Graph queries answered: "me" (the profile fields asked for), "me/friends" (none),
        /// "me/apprequests" (none), "&lt;id&gt;/picture" (a blank texture), DELETE "?ids=...".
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
                    var deleted = new Dictionary<string, object>();
                    foreach (var id in ids.Where(i => i.Length > 0))
                    {
                        deleted[id] = false;
                    }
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
                else if (path == "me/friends" || path == "me/apprequests")
                {
                    result = new LocalResult(new Dictionary<string, object> { { "data", new List<object>() } }, null);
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

        public static void AppRequest(string message, IEnumerable<string> to = null, IEnumerable<object> filters = null, IEnumerable<string> excludeIds = null, int? maxRecipients = null, string data = "", string title = "", FacebookDelegate<IAppRequestResult> callback = null)
        {
            var recipients = to == null ? new List<object>() : to.Cast<object>().ToList();
            var request = new Dictionary<string, object> { { "request", "local-request-" + (++requestCount) }, { "to", recipients } };
            sentRequests.Add(new Dictionary<string, object> { { "message", message }, { "title", title }, { "data", data }, { "to", recipients } });
            UnityEngine.Debug.Log("FB: AppRequest '" + title + "' to " + recipients.Count + " friends");
            if (callback != null)
            {
                callback(new LocalResult(request, null));
            }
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
