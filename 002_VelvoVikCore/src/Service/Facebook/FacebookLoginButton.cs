/*
 * Login button that starts hidden and, when clicked, locks itself until the read-permission login
 * reports back, then hides itself and shows the logout button if the login succeeded.
 */
using VelvoVik.Core.Component;
using UnityEngine;
using UnityEngine.UI;
using Zenject;

namespace VelvoVik.Core.Service.Facebook
{
	public sealed class FacebookLoginButton : UnityCoreBehaviour
	{
        [SerializeField]
        GameObject logoutButton;

        [InjectOptional]
		IFacebookService facebookService;

		Button button;

		public void LogIn()
		{
            button.interactable = false;
			facebookService.LoginWithReadPermissions((isLoggedIn) =>
            {
				button.interactable = true;
				gameObject.SetActive(!isLoggedIn);
                if (logoutButton != null)
                {
                    logoutButton.SetActive(isLoggedIn);
                }
			});
		}

        void Awake()
        {
            // Cached in Awake and used by LogIn, so a Button must sit on the same object.
            button = GetComponent<Button>();
        }

		void Start()
		{
            // hide/disable the button on start
			gameObject.SetActive(false);
		}
	}
}
