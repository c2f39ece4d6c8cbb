/*
 * Displays one row of the received-lives list: the sender's name, an avatar and a button whose
 * label and action depend on whether the entry is a lives request or sent lives. SetData binds the
 * data to the reused row and resets its button listeners and avatar. It then shows a cached avatar
 * from the sender's FBProfile entity, or registers this view as avatar listener and requests the
 * picture. Help sends a live back through a send-data entity; Accept adds one life. Both remove
 * the record from FacebookRequestsService and hide the row.
 */
using Selrolor.Entitas.Facebook;
using Selrolor.UI;
using AldeTix.Services;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;

namespace AldeTix.Facebook
{

    public class ReceivedLivesElementView : BScrollElementView, IFBGetFriendsAvatarFinishedListener
    {
        /// <summary>
        /// Kept separately so the avatar callback can find the profile again by name after the
        /// request returns.
        /// </summary>
        private string sendersName;

        [SerializeField]
        private TextMeshProUGUI sendersNameText;
        [SerializeField]
        private Image sendersAvatar;
        [SerializeField]
        private Image avatarsMask;
        [SerializeField]
        private Button requestButton;
        [SerializeField]
        private TextMeshProUGUI buttonText;

        /// <summary>
        /// The row's current data; null until SetData receives a non-null item.
        /// </summary>
        private ReceivedLivesElementData referencedData;

        public bool IsReceivedLive
        {
            get
            {
                // True only for entries whose data equals LIVES_KEY + SEND_KEY, that is
                // "LivesSend".
                return referencedData != null && referencedData.ReceivedData.Equals(FacebookData.LIVES_KEY + FacebookData.SEND_KEY);
            }
        }
        public bool IsLiveRequest
        {
            get
            {
                // Returns true when no data is bound, as well as for "LivesRequest" entries.
                return referencedData == null || referencedData.ReceivedData.Equals(FacebookData.LIVES_KEY + FacebookData.REQUEST_KEY);
            }
        }

        public override void SetData(IGetNumber _data)
        {
            // A null item hides the row instead of binding it.
            if (_data == null)
            {
                gameObject.SetActive(false);
                return;
            }

            // Precondition: the provider must supply ReceivedLivesElementData items.
            ReceivedLivesElementData typedData = _data as ReceivedLivesElementData;
            referencedData = typedData;
            sendersName = typedData.sendersName;
            sendersNameText.text = typedData.sendersName;
            // Rows from the "Bonus Live" sender hide the avatar's parent object; all other rows
            // show it.
            if (!typedData.sendersName.Equals("Bonus Live"))
            {
                sendersAvatar.transform.parent.gameObject.SetActive(true);
            }
            else {
                sendersAvatar.transform.parent.gameObject.SetActive(false);
            }
            // Both handlers are removed before one is added. An entry with neither data value ends
            // up with no click action and keeps the previous label text.
            requestButton.onClick.RemoveListener(SendLive);
            requestButton.onClick.RemoveListener(CollectLive);
            if (typedData.ReceivedData.Equals(FacebookData.LIVES_KEY + FacebookData.REQUEST_KEY))
            {
                buttonText.text = "Help";
                // The listeners from earlier data are removed above, so a reused row keeps one
                // action.
                requestButton.onClick.AddListener(SendLive);
            }
            else if (typedData.ReceivedData.Equals(FacebookData.LIVES_KEY + FacebookData.SEND_KEY))
            {
                buttonText.text = "Accept";
                requestButton.onClick.AddListener(CollectLive);
            }
            
            // A reused row drops the previous sender's avatar until this sender's one is set.
            sendersAvatar.sprite = null;
            // The mask stays fully transparent until an avatar sprite is assigned;
            // SetAvatarVisible restores alpha 1.
            Color hiddenColor = avatarsMask.color;
            hiddenColor.a = 0f;
            avatarsMask.color = hiddenColor;
            var profilesGroup = Contexts.sharedInstance.sharedLibrary.GetGroup(SharedLibraryMatcher.FBProfile).GetEntities();
            // The profile is matched by display name, not by id.
            var sendersProfileEntity = profilesGroup.FirstOrDefault(p => p.fBProfile.Name.Equals(sendersName));
            if (sendersProfileEntity != null && sendersProfileEntity.hasFBAvatar) 
            {
                // The sprite covers a 100 by 100 rectangle from the texture origin, with a centred
                // pivot.
                sendersAvatar.sprite = Sprite.Create(sendersProfileEntity.fBAvatar.Avatar, 
                    new Rect(0, 0, FacebookData.PROFILES_AVATAR_WIDTH, FacebookData.PROFILES_AVATAR_HEIGHT), 
                    new Vector2(0.5f, 0.5f));
                SetAvatarVisible();
                return;
            }
            else if (sendersProfileEntity != null)
            {
				// When the profile exists without an avatar, this view is registered as listener
				// and an avatar request for the profile id is queued; OnReceivedFriendsAvatar
				// finishes the job. With no matching profile the avatar stays hidden.
				Contexts.sharedInstance.sharedLibrary.CreateEntity().AddFBFriendsAvatarResponceListener(this);
                FacebookExtensions.CreateGetFriendsAvatarEntity(Contexts.sharedInstance.sharedLibrary, sendersProfileEntity.fBProfile.Id);
            }
        }

        public void CollectLive()
        {
            // A life is collected only while fewer than 5 are held. At 4 lives this raises the
            // count to 5. At 5 the lives-full popup opens and the record stays.
            if (GameData.Lives < 5)
            {
                Debug.Log("collecte3d live from: " + referencedData.sendersName);
                var service = ServiceRegistry.Get<FacebookRequestsService>();
                // Removes the first stored "LivesSend" entry for this sender name and saves the
                // list.
                service.RemoveReceivedLiveFromRecord(referencedData.sendersName);

                GameData.Lives++;
                gameObject.SetActive(false);
            }
            else
            {
                UIManager.Instance.OpenPopup<Map.UI.LivesAreFullPopup>();
            }
            
        }

        public void SendLive()
        {
            var service = ServiceRegistry.Get<FacebookRequestsService>();
            // The request record is removed and the row hidden without waiting for the send
            // result.
            service.RemoveLiveRequestRecord(referencedData.sendersName);
            Debug.Log("send to: " + referencedData.sendersName);
            // The payload is "LivesSend", the same value SetData treats as an Accept entry.
            FBRequestData requestData = new FBRequestData(data: FacebookData.LIVES_KEY + FacebookData.SEND_KEY,
                                                          messageTitle: FacebookData.LIVES_KEY + FacebookData.SEND_KEY,
                                                          messageBody: "Send lifes to friends");

            FacebookExtensions.CreateSendDataToFriendsEntity(Contexts.sharedInstance.sharedLibrary, new System.Collections.Generic.List<string>() { referencedData.SendersId },
                requestData);
            
            gameObject.SetActive(false);
        }

        public void OnReceivedFriendsAvatar(bool success, string id)
        {
            // A failed avatar fetch leaves the mask transparent.
            if (success == false)
            {
                return;
            }

            // The id argument is not checked. The row looks up its own sender's profile by name
            // and updates only if that profile now has an avatar.
            var profilesGroup = Contexts.sharedInstance.sharedLibrary.GetGroup(SharedLibraryMatcher.FBProfile).GetEntities();
            var receivedAvatarSendersProfile = profilesGroup.FirstOrDefault(p => p.fBProfile.Name.Equals(sendersName));
            if (receivedAvatarSendersProfile != null && receivedAvatarSendersProfile.hasFBAvatar)
            {
                sendersAvatar.sprite = Sprite.Create(receivedAvatarSendersProfile.fBAvatar.Avatar,
                    new Rect(0, 0, FacebookData.PROFILES_AVATAR_WIDTH, FacebookData.PROFILES_AVATAR_HEIGHT),
                    new Vector2(0.5f, 0.5f));
                SetAvatarVisible();
            }
        }

        private void SetAvatarVisible()
        {
            // Changes only the alpha of the mask colour to 1 and keeps its RGB.
            Color originalColor = avatarsMask.color;
            originalColor.a = 1.0f;
            avatarsMask.color = originalColor;
        }
    }
}
