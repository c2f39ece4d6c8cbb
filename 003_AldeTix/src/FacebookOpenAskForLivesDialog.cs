/*
 * Button handler that opens the ask-for-lives dialog when logged in to Facebook, and otherwise
 * requests a login with the referrer "Ask_For_Lives".
 */
using AldeTix.UI;
using UnityEngine;

public class FacebookOpenAskForLivesDialog : MonoBehaviour {

    private void Awake ()
    {
        var button = GetComponent<UIButton>();
        button.AddPressedListener(OpenFriendsDialog, name);
    }

    private void OnDestroy()
    {
        var button = GetComponent<UIButton>();
        // Clears every pressed listener on the button, not only the one added in Awake.
        button.RemoveAllPressedListeners();
    }

    private void OpenFriendsDialog()
    {
        if (Facebook.Unity.FB.IsLoggedIn)
        {
            Singleton<UIManager>.Instance.OpenDialog<AskLivesDialog>();
        }
        else
        {
            Contexts.sharedInstance.sharedLibrary.CreateEntity().AddFBLogin("Ask_For_Lives");
        }
    }
}
