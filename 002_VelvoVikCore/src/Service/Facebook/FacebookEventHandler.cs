using System.Linq;
using UnityEngine;
using VelvoVik.Core.Bootstrap;
using VelvoVik.Core.Utilities;
using Zenject;

namespace VelvoVik.Core.Service.Facebook
{
    /// <summary>
    /// Component meant to hook up appropriately to all session management events.
    /// It then can be used to dispatch and/or track analytic events at bootstrapping time.
    /// </summary>
    [CreateAssetMenu(fileName = "FacebookEventHandler", menuName = "UC/Bootstrap/Facebook/EventHandler")]
    public class FacebookEventHandler : AbstractBootableObject
    {
        [Inject]
        protected IEventService eventService;
        [Inject]
        protected IFacebookService facebookService;
        [Inject]
        protected Logging.ILogger logger;
        [Inject]
        protected Future<gs.Client> futureBackend;

        /// <summary>
        /// Set by TokenExpiredEvent and cleared by the next completed login; while set, logout does
        /// not clear the backend social id.
        /// </summary>
        public bool AccessTokenExpired { get; protected set; }

        public override void OnBoot()
        {
            eventService.Persistent.AddEventHandler<InitializedEvent>(OnInitialized);
            eventService.Persistent.AddEventHandler<LoginSuccessEvent>(OnLoginSuccess);
            eventService.Persistent.AddEventHandler<LoginFailureEvent>(OnLoginFailure);
            eventService.Persistent.AddEventHandler<TokenExpiredEvent>(OnTokenExpired);
            eventService.Persistent.AddEventHandler<LogoutEvent>(OnLogout);
        }

        public virtual void OnInitialized(InitializedEvent gameEvent)
        {
            if (facebookService.LoggedIn)
            {
                //Signifies a login of facebook because the player already logged in (so don't track as a LoginButton login)
                eventService.Dispatch<LoginStartEvent>((e) =>
                {
                    e.SocialReferrer = null;
                });
                // true marks an automatic login, so LoginCompleteEvent gets a null referrer.
                CompleteLogin(true);
            }
        }

        protected virtual void OnLoginSuccess(LoginSuccessEvent gameEvent)
        {
            CompleteLogin(false);
        }

        /// <summary>
        /// Only logs; failure popups are handled by FacebookPopupHandler.
        /// </summary>
        protected virtual void OnLoginFailure(LoginFailureEvent gameEvent)
        {
            logger.Error("Login Failure - Cancelled: {0}; Error: {1}", gameEvent.Cancelled, gameEvent.Error);
        }

        protected virtual void OnTokenExpired(TokenExpiredEvent gameEvent)
        {
            AccessTokenExpired = true;
        }

        protected virtual void OnLogout(LogoutEvent gameEvent)
        {
            // With an expired token the backend social id is left as it is.
            if (AccessTokenExpired) { return; }
            // clear the social id
            futureBackend.WithValue(
                (backend) =>
                {
                    backend.SocialId = null;
                    backend.Update();
                }
            );
        }

        protected virtual void CompleteLogin(bool automaticLogin)
        {
            // Everything below runs inside the WithValue callback, so LoginCompleteEvent is
            // dispatched only after the backend step.
            futureBackend.WithValue(
                (backend) =>
                {
                    // Cleared first so a logout after this login clears the social id again.
                    AccessTokenExpired = false;

                    // The backend id is "fb" followed by the service ID, e.g. "123" gives "fb123".
                    var socialId = "fb" + facebookService.ID;
                    logger.Debug("ID: {0}; Permissions: {1}", socialId, string.Join(", ", facebookService.Permissions.ToArray()));

                    // update the social id if necessary
                    if (socialId != backend.SocialId)
                    {
                        // The token is sent only when the id changes, so a new token for the same
                        // id is not stored.
                        backend.SocialId = socialId;
                        backend.SetIdentifier<string>(Constants.GS_FB_IDENTIFIER, facebookService.Token);
                        backend.Update();
                    }
                    
                    eventService.Dispatch<LoginCompleteEvent>((e) =>
                    {
                        //if the login was from login button, gets tracked as so, else that value must have already been set elsewhere
                        e.SocialReferrer = automaticLogin ? null : Constants.LOGIN_BUTTON_REFERRER;
                        // Read from the service at dispatch time rather than passed in.
                        e.Success = facebookService.LoggedIn;
                    });
                }
            );
        }
    }
}
