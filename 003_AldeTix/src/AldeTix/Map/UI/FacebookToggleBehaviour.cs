/*
 * Drives the Facebook settings row: a button press either starts a login or logs out. Login is
 * asynchronous. The press only calls `FacebookHelper` and hides the icon, and the result arrives
 * later in `OnLoginFinished` through an entity registered as login listener while the component is
 * enabled. Logout happens at once: the SDK logs out, the UI switches off, an entity flagged
 * `isFBLogOut` is created and the user's social id is cleared.
 */
using Facebook.Unity;
using VelvoVik.Core.Service;
using Selrolor.Entitas.Facebook;
using Selrolor.Helpers;
using AldeTix.Core.Service;
using AldeTix.Core.Service.State;
using AldeTix.Scripts.Facebook;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Map.UI
{
	public class FacebookToggleBehaviour : MonoBehaviour, IFBLoginFinishedListener
	{

		[SerializeField] private Toggle facebookToggle;
		[SerializeField] private TextMeshProUGUI facebookTitle;
		[SerializeField] private UIButton facebookButton;
		[SerializeField] private Image fbIcon;
		[SerializeField] private string referrerID;

		private SharedLibraryEntity fbEntityListener;

		private string fbConnected;
		private string fbNotConnected;

		private void OnEnable()
		{
		    facebookButton.AddPressedListener(OnToggleFacebook);
			// This entity exists only between `OnEnable` and `OnDisable`, where it is destroyed,
			// so login results are received only while the row is enabled.
			fbEntityListener = Contexts.sharedInstance.sharedLibrary.CreateEntity();
			fbEntityListener.AddFBLoginFinishedListener(this);

			var translationService = ServiceLocator.TranslationService;
			// Both labels are cached because `SetStatus` picks between them on every status
			// change.
			fbConnected = translationService.Translate("SignedInToFacebook");
			fbNotConnected = translationService.Translate("SignInToFacebook");
			facebookTitle.text = translationService.Translate("Facebook");

			SetStatus(FB.IsLoggedIn);
		}

		private void OnToggleFacebook()
		{
			// The button press does not change the toggle itself, so the wanted state is the
			// inverse of the current one; on the login path the toggle stays as is until
			// `OnLoginFinished` runs.
			bool isFacebookOn = !facebookToggle.isOn;
			if (isFacebookOn)
			{
				// Attempt to login
				FacebookHelper.AttemptFacebookLogin(referrerID);
				fbIcon.gameObject.SetActive(false);
			}
			else
			{
				FB.LogOut();
				SetStatus(false);
				var entity = Contexts.sharedInstance.sharedLibrary.CreateEntity();
				entity.isFBLogOut = true;
			    ServiceLocator.UserState.UnsetSocialId();
				fbIcon.gameObject.SetActive(true);
			}

		}

		private void OnDisable()
		{
		    facebookButton.RemovePressedListener(OnToggleFacebook);
			fbEntityListener.Destroy();
		}

		private void SetStatus(bool isLoggedIn)
		{
			facebookToggle.isOn = isLoggedIn;
			facebookTitle.text = isLoggedIn ? fbConnected : fbNotConnected;
		}

		public void OnLoginFinished(bool success)
		{
			SetStatus(success);
			// The icon is hidden whether the login succeeded or failed.
			fbIcon.gameObject.SetActive(false);
		}
	}
}
