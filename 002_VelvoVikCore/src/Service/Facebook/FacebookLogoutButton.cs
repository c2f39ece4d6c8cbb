/*
 * Logout counterpart of the login button: it starts hidden, and LogOut locks the button until the
 * next LogoutEvent, then hides it and reveals the login button.
 */
using VelvoVik.Core.Component;
using UnityEngine;
using UnityEngine.UI;
using Zenject;

namespace VelvoVik.Core.Service.Facebook
{
    public sealed class FacebookLogoutButton : UnityCoreBehaviour
    {
        [SerializeField]
        GameObject loginButton;

        [InjectOptional]
        IFacebookService facebookService;
        [Inject]
        IEventService eventService;

        Button button;

        public void LogOut()
        {
            button.interactable = false;
            // Registered before LogOut is called so the one-shot handler is already in place even
            // if the logout event is dispatched during that call.
            eventService.OnNextDispatch<LogoutEvent>(() =>
            {
                button.interactable = true;
                gameObject.SetActive(false);
                if (loginButton != null)
                {
                    loginButton.SetActive(true);
                }
            });
            facebookService.LogOut();
        }

        void Awake()
        {
            button = GetComponent<Button>();
        }

        void Start()
        {
            // hide/disable the button on start
            gameObject.SetActive(false);
        }
    }
}
