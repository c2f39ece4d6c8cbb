/*
 * Grants a one-time reward when a player first connects Facebook. After each LoginCompleteEvent it
 * waits for the next FinishUserStateChangeEvent, so the check runs against the user state that
 * follows the login, then applies the configured reward, dispatches FirstTimeLoginEvent and sets
 * the user's connected flag.
 */
using VelvoVik.Core.Bootstrap;
using VelvoVik.Core.Model.Config.Roots;
using VelvoVik.Core.State;
using VelvoVik.Core.Utilities;
using Plugins.UnityCore.Service.Facebook;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Facebook
{
	[CreateAssetMenu(fileName = "FirstTimeLoginRewardHandler", menuName = "UC/Bootstrap/Facebook/FirstTimeLoginRewardHandler")]
	public class FirstTimeLoginRewardHandler : AbstractBootableObject
	{
        [Inject]
        private IUserStateService user;
        [Inject]
        private IEventService eventService;
        [Inject]
        private IConfigService config;
        [Inject]
        private IRewardService rewardService;
        [Inject]
        private Future<gs.Client> futureBackend;

        public override void OnBoot()
        {
            futureBackend.WithValue((backend) =>
            {
                // Subscribes only once the backend client is available; logins that complete
                // earlier are not seen.
                eventService.Persistent.AddEventHandler<LoginCompleteEvent>(OnLoginComplete);
            });
		}

        protected virtual void OnLoginComplete(LoginCompleteEvent gameEvent)
        {
            // One-shot: each completed login arms a single check.
            eventService.Persistent.OnNextDispatch<FinishUserStateChangeEvent>(OnFinishUserStateChange);
        }

        protected virtual void OnFinishUserStateChange(FinishUserStateChangeEvent gameEvent)
        {
            var facebookConfig = config.Get<FacebookConfig>();
            // With a quantity of 0 nothing is granted and the flag stays false, so a later
            // positive quantity still rewards.
            if (!user.HasConnectedFacebook && facebookConfig.connectionRewardQuantity > 0)
            {
                rewardService.Apply(facebookConfig.connectionRewardType, facebookConfig.connectionRewardQuantity);
                eventService.Dispatch<FirstTimeLoginEvent>();
                user.HasConnectedFacebook = true;
            }
        }
    }
}
