// The settings group's scene objects: the map HUD's settings button and the settings dialog (sound,
// music, Facebook, rate us, help, languages), the rate-us popup, the minimum-version check, and the
// Facebook pieces (login button, friends' lives dialogs and their buttons); in Init, the language
// restore and the Facebook start, login listeners and requests reader kept across loads.
using AldeTix.Facebook;
using AldeTix.Map.UI;
using Selrolor.UI;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Host
{
    internal static partial class Scenes
    {
        /// <summary>
        /// The saved language applied once the app is initialized; the Facebook SDK start, the
        /// friends asked after a login and the friends' requests read after a login.
        /// </summary>
        static partial void InitSettings(SceneBuilder b, GameObject app)
        {
            app.AddComponent<LanguageInitializer>();
            b.Child(app, "Facebook", typeof(FacebookInitializer), typeof(FacebookFriendsAsker), typeof(FacebookRequestsReader));
        }

        static partial void MapSettings(SceneBuilder b, GameObject ui, GameObject layer)
        {
            var settingsButton = layer.transform.Find("SettingsButton").gameObject;
            settingsButton.AddComponent<UIButton>();
            settingsButton.AddComponent<MapSceneSettingsUIMediator>();
            SettingsDialog(b, layer);
            LanguageDialog(b, layer);
            RateUsPopup(b, layer);
            b.Root("MinVersionChecker", typeof(MinVersionChecker));
            FacebookHud(b, layer);
            FriendsDialog(layer, "SendLivesDialog");
            FriendsDialog(layer, "AskLivesDialog");
            DataFromFriendsDialog(b, layer);
        }

        /// <summary>
        /// The settings dialog (the HUD's SettingsButton opens it): its texts, the close, rate
        /// (RateButton), help (HelpSupportButton) and language buttons, the sound and music toggles
        /// (Audio/SoundToggle, Audio/MusicToggle) and the Facebook toggle (Facebook/FacebookButton).
        /// </summary>
        private static void SettingsDialog(SceneBuilder b, GameObject layer)
        {
            var dialogObject = b.Child(layer, "SettingsDialog", typeof(RectTransform), typeof(CanvasGroup), typeof(SettingsDialog));
            var dialog = dialogObject.GetComponent<SettingsDialog>();
            foreach (var text in new[] { "titleText", "appVersionText", "playerIdText", "rateUsText", "helpSupportText", "notificationsText", "languageButtonText", "facebookIdText" })
            {
                SceneBuilder.Set(dialog, text, b.Child(dialogObject, char.ToUpperInvariant(text[0]) + text.Substring(1), typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());
            }
            foreach (var button in new[] { "closeButton", "rateButton", "helpSupportButton", "languageButton" })
            {
                SceneBuilder.Set(dialog, button, b.Child(dialogObject, char.ToUpperInvariant(button[0]) + button.Substring(1), typeof(UIButton)).GetComponent<UIButton>());
            }

            var audio = b.Child(dialogObject, "Audio", typeof(RectTransform), typeof(AudioToggleBehaviour)).GetComponent<AudioToggleBehaviour>();
            foreach (var kind in new[] { "sound", "music" })
            {
                var toggle = b.Child(audio.gameObject, char.ToUpperInvariant(kind[0]) + kind.Substring(1) + "Toggle", typeof(Toggle));
                SceneBuilder.Set(audio, kind + "Toggle", toggle.GetComponent<Toggle>());
                SceneBuilder.Set(audio, kind + "Icon", b.Child(toggle, "Icon", typeof(Image)).GetComponent<Image>());
                SceneBuilder.Set(audio, kind + "OnSprite", Resources.Load<Sprite>("Settings/" + kind + "On"));
                SceneBuilder.Set(audio, kind + "OffSprite", Resources.Load<Sprite>("Settings/" + kind + "Off"));
            }

            var facebook = b.Child(dialogObject, "Facebook", typeof(RectTransform), typeof(FacebookToggleBehaviour)).GetComponent<FacebookToggleBehaviour>();
            SceneBuilder.Set(facebook, "facebookToggle", b.Child(facebook.gameObject, "FacebookToggle", typeof(Toggle)).GetComponent<Toggle>());
            SceneBuilder.Set(facebook, "facebookTitle", b.Child(facebook.gameObject, "Title", typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());
            SceneBuilder.Set(facebook, "facebookButton", b.Child(facebook.gameObject, "FacebookButton", typeof(UIButton)).GetComponent<UIButton>());
            SceneBuilder.Set(facebook, "fbIcon", b.Child(facebook.gameObject, "Icon", typeof(Image)).GetComponent<Image>());
            SceneBuilder.Set(facebook, "referrerID", "Settings");
        }

        /// <summary>
        /// The languages: one toggle (prefab Map/LanguageButton, clicked by its label) per language
        /// the dialog offers, in one toggle group; CloseButton returns to the settings.
        /// </summary>
        private static void LanguageDialog(SceneBuilder b, GameObject layer)
        {
            var dialogObject = b.Child(layer, "LanguageDialog", typeof(RectTransform), typeof(CanvasGroup), typeof(LanguageDialog));
            var dialog = dialogObject.GetComponent<LanguageDialog>();
            var languages = b.Child(dialogObject, "Languages", typeof(RectTransform), typeof(ToggleGroup));
            SceneBuilder.Set(dialog, "titleText", b.Child(dialogObject, "TitleText", typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());
            SceneBuilder.Set(dialog, "languageButtonPrefab", Resources.Load<GameObject>("Map/LanguageButton"));
            SceneBuilder.Set(dialog, "languageParent", languages.transform);
            SceneBuilder.Set(dialog, "toggleGroup", languages.GetComponent<ToggleGroup>());
            SceneBuilder.Set(dialog, "closeButton", b.Child(dialogObject, "CloseButton", typeof(UIButton)).GetComponent<UIButton>());
        }

        /// <summary>The rate-us popup after a win (YesButton rates, CloseButton closes).</summary>
        private static void RateUsPopup(SceneBuilder b, GameObject layer)
        {
            var popupObject = b.Child(layer, "RateUsPopup", typeof(RectTransform), typeof(CanvasGroup), typeof(RateUsPopup));
            var popup = popupObject.GetComponent<RateUsPopup>();
            SceneBuilder.Set(popup, "yesButton", b.Child(popupObject, "YesButton", typeof(UIButton)).GetComponent<UIButton>());
            SceneBuilder.Set(popup, "closeButton", b.Child(popupObject, "CloseButton", typeof(UIButton)).GetComponent<UIButton>());
            foreach (var text in new[] { "labelText", "rateUsText", "notNowText" })
            {
                SceneBuilder.Set(popup, text, b.Child(popupObject, char.ToUpperInvariant(text[0]) + text.Substring(1), typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());
            }
        }

        /// <summary>
        /// The HUD's Facebook buttons: FacebookLoginButton (logs in), SendLivesButton and
        /// AskLivesButton (open the friends dialogs once logged in, else log in) and
        /// ReceivedLivesButton (shown while lives or requests from friends are stored).
        /// </summary>
        private static void FacebookHud(SceneBuilder b, GameObject layer)
        {
            var login = b.Child(layer, "FacebookLoginButton", typeof(RectTransform), typeof(Image), typeof(Button), typeof(FacebookLoginButton));
            login.GetComponent<Button>().image = login.GetComponent<Image>();
            b.Child(login, "Text", typeof(TextMeshProUGUI));
            SceneBuilder.Set(login.GetComponent<FacebookLoginButton>(), "_greenButtonSprite", Resources.Load<Sprite>("Settings/facebookConnected"));
            SceneBuilder.Set(login.GetComponent<FacebookLoginButton>(), "_redButtonSprite", Resources.Load<Sprite>("Settings/facebookConnect"));
            SceneBuilder.Set(login.GetComponent<FacebookLoginButton>(), "referrerID", "Map");
            b.Child(layer, "SendLivesButton", typeof(RectTransform), typeof(UIButton), typeof(FacebookOpenSendLivesDialog));
            b.Child(layer, "AskLivesButton", typeof(RectTransform), typeof(UIButton), typeof(FacebookOpenAskForLivesDialog));
            b.Child(layer, "ReceivedLivesButton", typeof(RectTransform), typeof(CanvasGroup), typeof(Button), typeof(ReceivedLivesOpenButton));
        }

        /// <summary>
        /// A friends dialog (send or ask lives; prefab Map/SendLivesDialog or Map/AskLivesDialog:
        /// Panel/SelectAll, wired in the editor to the dialog's OnSelectAllClick, the friends list
        /// and the Panel button), its list's row template the prefab Map/FriendRow.
        /// </summary>
        private static void FriendsDialog(GameObject layer, string name)
        {
            var dialog = Object.Instantiate(Resources.Load<GameObject>("Map/" + name), layer.transform, false);
            dialog.name = name;
            Object.Instantiate(Resources.Load<GameObject>("Map/FriendRow"), dialog.transform.Find("Panel/Friends/List/Content"), false).name = "Row";
        }

        /// <summary>The lives and requests friends sent (CloseButton; rows of prefab Map/ReceivedLivesRow).</summary>
        private static void DataFromFriendsDialog(SceneBuilder b, GameObject layer)
        {
            var dialogObject = b.Child(layer, "DataFromFriendsDialog", typeof(RectTransform), typeof(CanvasGroup), typeof(DataFromFriendsDialog));
            SceneBuilder.Set(dialogObject.GetComponent<DataFromFriendsDialog>(), "closeButton", b.Child(dialogObject, "CloseButton", typeof(UIButton)).GetComponent<UIButton>());
            var scroller = b.Child(dialogObject, "Received", typeof(RectTransform), typeof(ReceivedLivesScrollerController));
            SceneBuilder.Set(scroller.GetComponent<ReceivedLivesScrollerController>(), "ElementScrollerList", ScrollList(b, scroller, "Map/ReceivedLivesRow"));
        }

        /// <summary>A vertical list whose content holds one row template (the prefab at rowPath).</summary>
        private static DynamicScrollerController ScrollList(SceneBuilder b, GameObject parent, string rowPath)
        {
            var list = b.Child(parent, "List", typeof(RectTransform), typeof(InfiniteVerticalScroll), typeof(DynamicScrollerController));
            list.GetComponent<RectTransform>().sizeDelta = new Vector2(800f, 1000f);
            var content = b.Child(list, "Content", typeof(RectTransform), typeof(VerticalLayoutGroup));
            list.GetComponent<InfiniteVerticalScroll>().content = content.GetComponent<RectTransform>();
            Object.Instantiate(Resources.Load<GameObject>(rowPath), content.transform, false).name = "Row";
            return list.GetComponent<DynamicScrollerController>();
        }
    }
}
