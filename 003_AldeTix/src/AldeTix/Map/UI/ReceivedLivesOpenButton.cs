/*
 * Shows or hides the map button that opens DataFromFriendsDialog, depending on how many
 * received-lives entries are stored. In Start it subscribes to the static
 * FacebookRequestsService.OnLivesLoaded event and then calls LoadLives, which fires that event, so
 * the first visibility update happens at once. Later store updates fire the event again. OnDestroy
 * unsubscribes and destroys the entity created in Awake.
 */
using Selrolor.UI;
using Selrolor.Helpers;
using AldeTix.Services;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Map.UI
{

    public class ReceivedLivesOpenButton : MonoBehaviour
    {
        private Button button;
        private CanvasGroup canvasGroup;
        
        private SharedLibraryEntity onFriendsRequestsDataListener;

        private void Awake()
        {
            onFriendsRequestsDataListener = Contexts.sharedInstance.sharedLibrary.CreateEntity();
        }

        private void Start()
        {
            button = GetComponent<Button>();
            button.onClick.AddListener(OpenDialog);
            canvasGroup = GetComponent<CanvasGroup>();

            var friendsRequestsService = ServiceRegistry.Get<FacebookRequestsService>();
            // Subscribing before LoadLives is needed so the event fired by that call is received.
            FacebookRequestsService.OnLivesLoaded += OnReceivedLivesLoaded;
            friendsRequestsService.LoadLives();
        }

        private void OnDestroy()
        {
            button.onClick.RemoveAllListeners();

            FacebookRequestsService.OnLivesLoaded -= OnReceivedLivesLoaded;
            
            onFriendsRequestsDataListener.Destroy();
        }

        private void OnReceivedLivesLoaded(int count)
        {
            // Any positive count shows the button. Zero makes it invisible and blocks input on
            // both the button and the canvas group, while it stays in the layout.
            if (count > 0)
            {
                MakeVisible();
            }
            else
            {
                MakeTransparent();
            }
        }

        private void MakeTransparent()
        {
            canvasGroup.alpha = 0;
            button.interactable = false;
            canvasGroup.interactable = false;
        }
        
        private void MakeVisible()
        {
            canvasGroup.alpha = 1;
            button.interactable = true;
            canvasGroup.interactable = true;
        }
        
        private void OpenDialog()
        {
            UIManager.Instance.OpenDialog<DataFromFriendsDialog>();
        }
    }
}
