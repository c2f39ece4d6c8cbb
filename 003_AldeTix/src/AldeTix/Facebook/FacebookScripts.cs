/*
 * Connects the game to the Facebook SDK and routes login through entity contexts.
 * FacebookController initializes the SDK on Awake, or only signals app activation if it is already
 * initialized. FacebookHelper.AttemptFacebookLogin adds an FBLogin component carrying a referrer
 * string to a new shared-library entity, or flags a new state entity as having no internet.
 * Components learn of login results by adding an FBLoginFinishedListener component to an entity of
 * their own. On success, FacebookFriendsAsker and FacebookLoginButton each create a get-friends
 * request entity.
 */
using Facebook.Unity;
using Selrolor.Entitas.Facebook;
using AldeTix.Scripts;
using AldeTix.Scripts.Facebook;
using UnityEngine;
using TMPro;
using UnityEngine.UI;

namespace AldeTix.Facebook
{
public class FacebookController : Singleton<FacebookController>
{

    void Awake()
    {
        if (!FB.IsInitialized) {
            // Initialize the Facebook SDK
            FB.Init(InitCallback);
        } else {
            // Already initialized, signal an app activation App Event
            FB.ActivateApp();
        }
    }

    private void InitCallback()
    {
        if (FB.IsInitialized) {
            // Signal an app activation App Event
            FB.ActivateApp();
        } else {
            // A failed initialization is only logged, and nothing here tries again.
            Debug.Log("Failed to Initialize the Facebook SDK");
        }
    }

}

public class FacebookFriendsAsker : MonoBehaviour, IFBLoginFinishedListener
{
    private SharedLibraryEntity onLoggedInListener;

    void Awake()
    {
        // Login results reach OnLoginFinished through the listener component on this dedicated
        // entity.
        onLoggedInListener = Contexts.sharedInstance.sharedLibrary.CreateEntity();
        onLoggedInListener.AddFBLoginFinishedListener(this);
    }

    public void OnLoginFinished(bool success)
    {
        if(success) {
            Contexts.sharedInstance.sharedLibrary.CreateGetFriendsRequestEntity();
        }
    }
}
}

namespace AldeTix.Scripts.Facebook
{
public static class FacebookHelper
{
    public static void AttemptFacebookLogin(string referrer)
    {
        // Of the two callbacks, the first queues the login with the referrer, and the second sets
        // isNoInternet on a new state entity.
        NetworkHelper.IfNetworkReachable(() =>
            {
                Contexts.sharedInstance.sharedLibrary.CreateEntity().AddFBLogin(referrer);
            },
            () =>
            {
                Contexts.sharedInstance.state.CreateEntity().isNoInternet = true;
            });

    }
}

}

namespace AldeTix.Facebook
{
public class FacebookInitializer : MonoBehaviour, IFBInitializationFinishedListener, IFBLoginFinishedListener
{
	private void Start()
	{
		Contexts.sharedInstance.sharedLibrary.CreateEntity().AddFBLoginFinishedListener(this);
		Contexts.sharedInstance.sharedLibrary.CreateEntity().AddFBInitializationFinishedListener(this);
		// isFacebook is set on the context before facebookEntity is read, so that entity exists
		// when its isFBInitialize flag is set.
		Contexts.sharedInstance.sharedLibrary.isFacebook = true;
		Contexts.sharedInstance.sharedLibrary.facebookEntity.isFBInitialize = true;
	}

	public void OnLoginFinished(bool success)
	{
		// The flag is written on every login result, whether or not success is true.
		PlayerPrefs.SetInt("FBLoggedIn", 1);
	}

	public void OnInitFinished(bool success)
	{
	}
}
}

namespace AldeTix.Facebook
{
public class FacebookLoginButton : BaseUI, IFBLoginFinishedListener
{
    private Button _button;
    private TextMeshProUGUI _text;
    [SerializeField] private Sprite _greenButtonSprite;
    [SerializeField] private Sprite _redButtonSprite;
    [SerializeField] private string referrerID;

    private SharedLibraryEntity listener;

    protected override void Setup()
    {
        base.Setup();
        _button = GetUIComponent<Button>();
        _text = GetUIComponent<TextMeshProUGUI>("Text");
        listener = Contexts.sharedInstance.sharedLibrary.CreateEntity();
        listener.AddFBLoginFinishedListener(this);
    }
    private void Start()
    {
        // Replaces the button found in Setup with the Button on this GameObject, then wires its
        // click to a login attempt with the serialized referrerID.
        _button = GetComponent<Button>();
        _button.onClick.AddListener(() =>
        {
            FacebookHelper.AttemptFacebookLogin(referrerID);
        });
    }

    private void OnDestroy()
    {
        // Destroying the listener entity stops login results from reaching this destroyed
        // component.
        listener.Destroy();
        _button.onClick.RemoveAllListeners();
    }

    private void OnEnable()
    {
        if(FB.IsLoggedIn)
            SetLoggedStatus();
        else
            SetUnloggedStatus();
    }

    void SetLoggedStatus()
    {
        _button.image.sprite = _greenButtonSprite;
        _text.text = "Connected";
        // The connected button is left with no click listeners, and SetUnloggedStatus does not add
        // them back.
        _button.onClick.RemoveAllListeners();
    }

    void SetUnloggedStatus()
    {
        _button.image.sprite = _redButtonSprite;
        _text.text = "Connect";
    }

    public void OnLoginFinished(bool success)
    {
        // A failed login leaves the button unchanged.
        if(success)
        {
            SetLoggedStatus();
            Contexts.sharedInstance.sharedLibrary.CreateGetFriendsRequestEntity();
        }

    }
}
}
