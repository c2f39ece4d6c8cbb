/*
 * Makes the attached UIButton open the send-lives dialog when the player is logged in to Facebook.
 * Otherwise it creates a login request entity tagged "Send_Lives" in the shared library context.
 */
using Facebook.Unity;
using Selrolor.Helpers;
using AldeTix.Map.UI;
using UnityEngine;


namespace AldeTix.Facebook
{

    public class FacebookOpenSendLivesDialog : MonoBehaviour
    {
        private void Awake()
        {
            UIButton button = GetComponent<UIButton>();
            button.AddPressedListener(handler: new GenericAction(OpenFriendsDialog), srcName: name, itemName: null);
        }

        private void OnDestroy()
        {
            UIButton button = GetComponent<UIButton>();
            // Removes every pressed listener on the button, not only the one added in Awake.
            button.RemoveAllPressedListeners();
        }

        private void OpenFriendsDialog()
        {
            if (FB.IsLoggedIn)
            {
                UIManager.Instance.OpenDialog<SendLivesDialog>();
            }
            else {
				Contexts.sharedInstance.sharedLibrary.CreateEntity().AddFBLogin("Send_Lives");
			}
        }
    }
}
