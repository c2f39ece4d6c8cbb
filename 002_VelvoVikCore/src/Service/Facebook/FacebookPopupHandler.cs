/*
 * Shows feedback popups for Facebook logins. OnBoot subscribes to login success and failure on the
 * persistent channel; each handler checks ShowPopups at that moment and, if it passes, enqueues a
 * high-priority generic popup. The failure popup offers a Try Again button that starts a new
 * read-permission login.
 */
using VelvoVik.Core.Bootstrap;
using VelvoVik.Core.Service.Popup;
using VelvoVik.Core.Service.Popup.Config;
using VelvoVik.Core.Utilities.Validators;
using UnityEngine;
using Zenject;
using System;
using System.Collections.Generic;

namespace VelvoVik.Core.Service.Facebook
{
    [CreateAssetMenu(fileName = "FacebookPopupHandler", menuName = "UC/Bootstrap/Facebook/PopupHandler")]
    public class FacebookPopupHandler : AbstractBootableObject
    {
        [SerializeField]
        protected ScriptableValidator showPopupsValidator;

        [Inject]
        protected IEventService eventService;
        [Inject]
        protected IPopupService popupService;
        [Inject]
        protected IFacebookService facebookService;

        public virtual bool ShowPopups
        {
            // Delegates to the serialized validator, so the asset must have one assigned; it is
            // re-evaluated on every event, and subclasses may override the rule.
            get { return showPopupsValidator.IsValid(); }
        }

        public override void OnBoot()
        {
            eventService.Persistent.AddEventHandler<LoginSuccessEvent>(OnLoginSuccess);
            eventService.Persistent.AddEventHandler<LoginFailureEvent>(OnLoginFailure);
        }

        protected virtual void OnLoginSuccess(LoginSuccessEvent gameEvent)
        {
            if(ShowPopups)
            {
                popupService.Enqueue(new GenericPopupConfig()
                {
                    title = "Connection Success!",
                    mainText = "Connection successful!",
                    Priority = PopupPriority.High
                });
            }
        }

        protected virtual void OnLoginFailure(LoginFailureEvent gameEvent)
        {
            if(ShowPopups)
            {
                // The lambda reads gameEvent.Callback when the button is pressed, not when the
                // popup is queued, so it gets whatever that event object holds at that time.
                List<Action> affirmativeActions = new List<Action>()
                { () => facebookService.LoginWithReadPermissions(gameEvent.Callback) };

                popupService.Enqueue(new GenericPopupConfig()
                {
                    title = "Connection Failed",
                    mainText = "Unable to connect.",
                    affirmativeText = "Try Again",
                    affirmativeActions = affirmativeActions,
                    Priority = PopupPriority.High
                });
            }
        }
    }
}
