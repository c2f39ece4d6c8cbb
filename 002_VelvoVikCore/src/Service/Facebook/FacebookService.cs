/*
 * Wraps the Facebook SDK behind the service interface. The constructor defers SDK initialization
 * until the app-initialized blockade clears. Login results and logout become game events through
 * the event service, and Graph requests go through FB.API. The account properties read the SDK's
 * current access token and give null or an empty array when no user is logged in. A Graph error
 * with the expired-token code logs the user out through ExpireAccessToken.
 */
using System;
using System.Collections.Generic;
using Facebook.Unity;
using VelvoVik.Core.Service.Blockade;
using Zenject;

namespace VelvoVik.Core.Service.Facebook
{
    /// <summary>
    /// Wraps the Facebook SDK: initializes it once the app is initialized, logs in and out, calls
    /// the Graph API and reports each step as a game event (InitializedEvent, LoginStartEvent,
    /// LoginSuccessEvent, LoginFailureEvent, TokenExpiredEvent, LogoutEvent).
    /// </summary>
    public class FacebookService : IFacebookService, ISharedService
    {
        /// <summary>
        /// Read login asks only for these, and publish login asks only for PUBLISH_PERMISSIONS, so
        /// each login call requests one set.
        /// </summary>
        private static readonly List<string> READ_PERMISSIONS = new List<string> { "public_profile", "email", "user_friends" };
        private static readonly List<string> PUBLISH_PERMISSIONS = new List<string> { "publish_actions" };

        /// <summary>
        /// Field-injected by Zenject after the constructor has run, so the logger is not available
        /// inside the constructor.
        /// </summary>
        [Inject]
        private Logging.ILogger logger;

        private readonly IEventService eventService;

        [Inject]
        public FacebookService(IEventService eventService, IBlockadeService blockadeService)
        {
            this.eventService = eventService;

            // Initialized after the app, so the bootstrap handlers already listen for InitializedEvent.
            blockadeService.WhenNotBlocked(BlockadeType.AppInitialized, true, Initialize);
        }

        public string ID
        {
            // Guarded by LoggedIn, so CurrentAccessToken is read only while a session exists.
            get { return LoggedIn ? AccessToken.CurrentAccessToken.UserId : null; }
        }

        public bool LoggedIn
        {
            get { return FB.IsLoggedIn; }
        }

        public bool Initialized
        {
            get { return FB.IsInitialized; }
        }

        public string Token
        {
            get { return LoggedIn ? AccessToken.CurrentAccessToken.TokenString : null; }
        }

        public IEnumerable<string> Permissions
        {
            // An empty array rather than null when logged out, so callers can enumerate without a
            // null check.
            get { return LoggedIn ? AccessToken.CurrentAccessToken.Permissions : new string[0]; }
        }

        public void LoginWithReadPermissions(Action<bool> callback)
        {
            // LoginStartEvent goes out before the SDK call, so listeners see the start before the
            // success or failure event from OnLoginResult.
            eventService.Dispatch<LoginStartEvent>(e => e.SocialReferrer = Constants.LOGIN_BUTTON_REFERRER);
            FB.LogInWithReadPermissions(READ_PERMISSIONS, result => OnLoginResult(result, callback));
        }

        public void LoginWithPublishPermissions(Action<bool> callback)
        {
            eventService.Dispatch<LoginStartEvent>(e => e.SocialReferrer = Constants.LOGIN_BUTTON_REFERRER);
            FB.LogInWithPublishPermissions(PUBLISH_PERMISSIONS, result => OnLoginResult(result, callback));
        }

        public void LogOut()
        {
            FB.LogOut();
            eventService.Dispatch<LogoutEvent>();
        }

        /// <summary>
        /// Marks the token expired and logs out, so the backend social id is kept; the callback
        /// reports whether there was a token to expire.
        /// </summary>
        public void ExpireAccessToken(Action<bool> callback)
        {
            // LoggedIn is read before LogOut, so the callback reports the state from before
            // expiry. When not logged in, no event is dispatched and the callback gets false.
            bool loggedIn = LoggedIn;
            if (loggedIn)
            {
                // TokenExpiredEvent precedes the LogoutEvent from LogOut, so listeners can tell an
                // expiry logout from a plain one.
                eventService.Dispatch<TokenExpiredEvent>();
                LogOut();
            }
            if (callback != null)
            {
                callback(loggedIn);
            }
        }

        /// <summary>
        /// The callback runs only for a successful response; an expired-token error expires the
        /// session.
        /// </summary>
        public void CallAPI(string query, HTTPMethod method, Action<IDictionary<string, object>> callback)
        {
            // HTTPMethod is cast to the SDK's HttpMethod, so the two enums must share numeric
            // values.
            FB.API(query, (HttpMethod)method, result =>
            {
                // On an error or a cancel the callback is not called at all, so a caller gets no
                // reply for a failed request.
                if (string.IsNullOrEmpty(result.Error) && !result.Cancelled)
                {
                    callback(result.ResultDictionary);
                    return;
                }

                logger.Error("Graph request '{0}' failed: {1}", query, result.Error);
                // Only the expired-token code ends the session; other errors are just logged.
                // ErrorCode gives 0 when the response has no code.
                if (ErrorCode(result) == Constants.ErrorCodes.EXPIRED_TOKEN)
                {
                    ExpireAccessToken(null);
                }
            });
        }

        private void Initialize()
        {
            FB.Init(() =>
            {
                logger.Info("Facebook initialized; logged in: {0}", LoggedIn);
                // Dispatched from the SDK's init callback, so it fires once FB.Init has finished,
                // not when it is called.
                eventService.Dispatch<InitializedEvent>();
            });
        }

        private void OnLoginResult(ILoginResult result, Action<bool> callback)
        {
            // Success also needs the SDK to report a logged-in user, so a result with no error
            // that leaves FB.IsLoggedIn false counts as a failure.
            bool success = LoggedIn && string.IsNullOrEmpty(result.Error) && !result.Cancelled;
            if (success)
            {
                eventService.Dispatch<LoginSuccessEvent>(e => e.ID = ID);
            }
            else
            {
                eventService.Dispatch<LoginFailureEvent>(e =>
                {
                    e.Error = result.Error;
                    e.ResultDictionary = result.ResultDictionary;
                    e.RawResult = result.RawResult;
                    e.Cancelled = result.Cancelled;
                    // The failure event carries the callback, and the callback is still invoked
                    // below with false.
                    e.Callback = callback;
                });
            }
            // The callback runs after the event dispatch, so event handlers see the outcome first.
            if (callback != null)
            {
                callback(success);
            }
        }

        /// <summary>
        /// The Graph error code from {"error": {"code": ...}}, or 0.
        /// </summary>
        private static int ErrorCode(IResult result)
        {
            object error;
            var dictionary = result.ResultDictionary;
            // For example, {"error": {"code": 100}} gives 100, while a missing error, a
            // non-dictionary error or a null code gives 0.
            if (dictionary != null && dictionary.TryGetValue("error", out error) && error is IDictionary<string, object>)
            {
                object code;
                if (((IDictionary<string, object>)error).TryGetValue("code", out code) && code != null)
                {
                    // Convert.ToInt32 also handles a boxed long or double from the parsed JSON,
                    // not only an int.
                    return Convert.ToInt32(code);
                }
            }
            return 0;
        }
    }
}
