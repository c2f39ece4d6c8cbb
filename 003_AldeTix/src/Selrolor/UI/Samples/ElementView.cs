/*
 * Row view for the friends list. SetData shows the friend's name, fills the avatar from the
 * matching profile entity or hides it and requests it, and restores the row's tick from its data;
 * a requested avatar is applied in OnReceivedFriendsAvatar only if the row still shows that
 * friend. Select-all and deselect-all from the parent dialog set the toggle, and ticks reach the
 * dialog through AddOrRemoveFriendFromList.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
using Entitas;
using Selrolor.Entitas.Facebook;
using Selrolor.Helpers;
using TMPro;

namespace Selrolor.UI.Samples
{
    public class ElementView : BScrollElementView, IFBGetFriendsAvatarFinishedListener
    {
        [SerializeField]
        private TextMeshProUGUI myName;
        [SerializeField]
        private Image image;
        [SerializeField]
        private Image avatarsMask;

        private IFriendsListDialog friendsDialog;
        private Toggle toggle;

        private string idOfProfile;

        private ElementData referencedElementData;

        private bool setuped = false;

        public override void SetData(IGetNumber _data)
        {
            // Setup runs once, from whichever of Awake and SetData comes first.
            if (!setuped)
            {
                setuped = true;
                Setup();
            }

            // Rows are reused, so every field the view shows is overwritten here.
            var data = _data as ElementData;

            referencedElementData = data;

            myName.text = data.friendsName;
            idOfProfile = data.ID;

            IGroup<SharedLibraryEntity> group = Contexts.sharedInstance.sharedLibrary.GetGroup(SharedLibraryMatcher.FBProfile);

            SharedLibraryEntity entity = group.GetEntities().FirstOrDefault(a => a.fBProfile.Id.Equals(idOfProfile));

            if (entity != null && entity.hasFBAvatar)
            {
                // The sprite takes a 100x100 rect from the texture's origin, so the avatar texture
                // must be at least that large.
                image.sprite = Sprite.Create(entity.fBAvatar.Avatar, new Rect(0, 0, 100, 100), new Vector2(0.5f, 0.5f));

                SetAvatarVisible();
            }
            else
            {
                // The old sprite is cleared and the mask made transparent, so a reused row shows
                // no previous friend's avatar while the request is pending.
                image.sprite = null;
                Color hiddenColor = avatarsMask.color;
                hiddenColor.a = 0f;
                avatarsMask.color = hiddenColor;
                FacebookExtensions.CreateGetFriendsAvatarEntity(Contexts.sharedInstance.sharedLibrary, data.ID);
            }

            // A friend starts ticked and selected; one the player unticked stays so when its row
            // is shown again.
            toggle.isOn = data.selected;
            friendsDialog.AddOrRemoveFriendFromList(data.selected, referencedElementData.ID);
        }

        private void Awake()
        {
            if (!setuped)
            {
                setuped = true;
                Setup();
            }
        }

        private void OnDestroy()
        {
            friendsDialog.OnSelectAllAction -= OnSelectAll;
            friendsDialog.OnDeselectAllAction -= OnDeselectAll;
        }

        private void Setup()
        {
            friendsDialog = GetComponentInParent<IFriendsListDialog>();
            toggle = GetComponentInChildren<Toggle>();

            friendsDialog.OnSelectAllAction += OnSelectAll;
            friendsDialog.OnDeselectAllAction += OnDeselectAll;

            // Avatar responses can arrive for any friend, so OnReceivedFriendsAvatar filters them
            // by id.
            Contexts.sharedInstance.sharedLibrary.CreateEntity().AddFBFriendsAvatarResponceListener(this);
        }

        private void OnSelectAll()
        {
            toggle.isOn = true;
        }

        private void OnDeselectAll()
        {
            toggle.isOn = false;
        }

        public void OnToggleClick(bool isOn)
        {
            // A toggle change can arrive before any data is bound.
            if (referencedElementData != null)
            {
                referencedElementData.selected = isOn;
                friendsDialog.AddOrRemoveFriendFromList(isOn, referencedElementData.ID);
            }
        }

        public void OnReceivedFriendsAvatar(bool success, string id)
        {
            // By the time the avatar arrives the row may show another friend, so only a matching
            // id is applied.
            if (id.Equals(idOfProfile))
            {
                IGroup <SharedLibraryEntity> group = Contexts.sharedInstance.sharedLibrary.GetGroup(SharedLibraryMatcher.FBProfile);

                SharedLibraryEntity entity = group.GetEntities().FirstOrDefault(a => a.fBProfile.Id.Equals(id));

                // image is checked because the view may already be destroyed when the response
                // comes.
                if (entity != null && entity.hasFBAvatar && image != null)
                {
                    image.sprite = Sprite.Create(entity.fBAvatar.Avatar, new Rect(0, 0, 100, 100), new Vector2(0.5f, 0.5f));

                    SetAvatarVisible();
                }
            }
        }

        private void SetAvatarVisible()
        {
            Color color = avatarsMask.color;
            color.a = 1f;
            avatarsMask.color = color;
        }
    }
}
