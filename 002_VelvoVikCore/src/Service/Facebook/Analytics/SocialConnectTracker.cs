/*
 * Turns Facebook session events into analytics events. OnBoot subscribes four handlers on the
 * persistent channel: login start is forwarded at once as SocialConnectStartEvent, login complete
 * only stores its referrer, profile population emits SocialConnectCompleteEvent from that stored
 * referrer, the service's current LoggedIn flag and the profile data, and logout emits
 * SocialDisconnectEvent. The complete event therefore relies on LoginCompleteEvent arriving before
 * ProfilePopulatedEvent; otherwise it carries the referrer of an earlier login, or null.
 */
using VelvoVik.Core.Bootstrap;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Facebook.Analytics
{
    /// <summary>
    /// Component meant to hook up appropriately to all session management events.
    /// It then can be used to dispatch and/or track analytic events at bootstrapping time.
    /// </summary>
    [CreateAssetMenu(fileName = "SocialConnectTracker", menuName = "UC/Bootstrap/Facebook/SocialConnectTracker")]
    public class SocialConnectTracker : AbstractBootableObject
    {
        [Inject]
        protected IEventService eventService;
        [Inject]
        protected IFacebookService facebookService;

        public string LastSocialReferrer { get; protected set; }

        public override void OnBoot()
        {
            eventService.Persistent.AddEventHandler<LoginStartEvent>(OnLoginStart);
            eventService.Persistent.AddEventHandler<LoginCompleteEvent>(OnLoginComplete);
            eventService.Persistent.AddEventHandler<LogoutEvent>(OnLogout);
            eventService.Persistent.AddEventHandler<ProfilePopulatedEvent>(OnProfilePopulated);
        }

        protected virtual void OnLoginStart(LoginStartEvent gameEvent)
        {
            eventService.Dispatch<SocialConnectStartEvent>((e) =>
            {
                e.SocialReferrer = gameEvent.SocialReferrer;
            });
        }

        protected virtual void OnLoginComplete(LoginCompleteEvent gameEvent)
        {
            // Kept across events; it is null for automatic logins, so the later complete event
            // reports null as well.
            LastSocialReferrer = gameEvent.SocialReferrer;
        }

        protected virtual void OnProfilePopulated(ProfilePopulatedEvent gameEvent)
        {
            eventService.Dispatch<SocialConnectCompleteEvent>((e) =>
            {
                e.SocialReferrer = LastSocialReferrer;
                e.Success = facebookService.LoggedIn;
                e.Data = gameEvent.Data;
            });
        }

        protected virtual void OnLogout(LogoutEvent gameEvent)
        {
            eventService.Dispatch<SocialDisconnectEvent>();
        }
    }
}
