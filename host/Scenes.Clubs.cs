// The map scene's clubs and inbox: the dialogs and popups the HUD's Clans/ClansButton and
// Clans/InboxButton open (ClansSearchDialog, ClansHomeDialog, InboxDialog), the popups they open, and
// the UniversalPopup the game's messages use. Rows and icon sets are assets under Resources/Clans.
using System.Linq;
using AldeTix.Data;
using AldeTix.Map.UI;
using AldeTix.Scripts.UI;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Host
{
    internal static partial class Scenes
    {
        /// <summary>
        /// Builds every club and inbox object under the same layer, each dialog wiring its own
        /// buttons, texts and assets through the helpers below; the ui argument is not used here.
        /// </summary>
        static partial void MapClubs(SceneBuilder b, GameObject ui, GameObject layer)
        {
            ClansSearchDialog(b, layer);
            ClansHomeDialog(b, layer);
            InboxDialog(b, layer);
            ClansPopups(b, layer);
            UniversalPopup(b, layer);
        }

        /// <summary>
        /// The search dialog (Clans/ClansButton outside a club): tabs SearchTabButton (SearchField,
        /// SearchButton), JoinTabButton (the public clubs, MoreButton) and CreateTabButton (NameField,
        /// DescriptionField, the selectors, CreateButton); a row's JoinButton joins, its InfoButton
        /// opens the club's info popup.
        /// </summary>
        private static void ClansSearchDialog(SceneBuilder b, GameObject layer)
        {
            // ClubDialog returns the ClansSearchDialog component itself, so its tabs can be
            // created under it and passed to ClubTabs once all three exist.
            var dialog = ClubDialog<ClansSearchDialog>(b, layer, "ClansSearchDialog");
            // Each tab gets an analytic id; this tab's content starts inactive (see ClubTab) and
            // is shown only through its tab button.
            var search = ClubTab<ClansSearchTab>(b, dialog, "SearchTab", "club_search");
            // The search and join tabs share the same result wiring (row prefab, Results area,
            // ResultMessage text), so SearchResults is called for both.
            SearchResults(b, search);
            SceneBuilder.Set(search, "searchField", ClubField(b, search.gameObject, "SearchField"));
            SceneBuilder.Set(search, "searchButton", ClubButton(b, search.gameObject, "SearchButton"));
            var join = ClubTab<ClansJoinTab>(b, dialog, "JoinTab", "club_join");
            SearchResults(b, join);
            SceneBuilder.Set(join, "moreButton", ClubButton(b, join.gameObject, "MoreButton"));
            var create = ClubTab<ClansCreateTab>(b, dialog, "CreateTab", "club_create");
            SceneBuilder.Set(create, "createNameField", ClubField(b, create.gameObject, "NameField"));
            SceneBuilder.Set(create, "createDescriptionField", ClubField(b, create.gameObject, "DescriptionField"));
            // The extra Image type makes the selector both a button and the place where the chosen
            // icon can be drawn.
            SceneBuilder.Set(create, "createIconSelector", ClubButton(b, create.gameObject, "IconSelector", typeof(Image)));
            SceneBuilder.Set(create, "createButton", ClubButton(b, create.gameObject, "CreateButton"));
            SceneBuilder.Set(create, "iconConfig", ClubIcons("ClanIconSO"));
            // Privacy and level pass no icon set, so their selectors get only a value text and
            // arrows; only the language selector at 273 also gets an Icon child and the
            // ClanLanguageSO set.
            SceneBuilder.Set(create, "privacySelect", ClubSelector(b, create.gameObject, "PrivacySelect", null));
            SceneBuilder.Set(create, "levelSelect", ClubSelector(b, create.gameObject, "LevelSelect", null));
            SceneBuilder.Set(create, "languageSelect", ClubSelector(b, create.gameObject, "LanguageSelect", ClubIcons("ClanLanguageSO")));
            // ClubTabs runs last because it needs the finished tab components; it names each
            // button from its tab, so SearchTab gets SearchTabButton, JoinTab gets JoinTabButton
            // and CreateTab gets CreateTabButton.
            ClubTabs(b, dialog, search, join, create);
        }

        /// <summary>
        /// The player's club (Clans/ClansButton in a club): its name, currency and InfoButton (the
        /// club's info popup, with its leave button), and tabs ActivityTabButton (the chat: ChatField,
        /// PostButton, EmojiButton, RequestButton), InfoTabButton and EditTabButton.
        /// </summary>
        private static void ClansHomeDialog(SceneBuilder b, GameObject layer)
        {
            var dialog = ClubDialog<ClansHomeDialog>(b, layer, "ClansHomeDialog");
            SceneBuilder.Set(dialog, "clanTitle", ClubText(b, dialog.gameObject, "ClanTitle"));
            SceneBuilder.Set(dialog, "infoButton", ClubButton(b, dialog.gameObject, "InfoButton", typeof(Image)));
            SceneBuilder.Set(dialog, "iconConfig", ClubIcons("ClanIconSO"));
            SceneBuilder.Set(dialog, "clanCurrency", ClubText(b, dialog.gameObject, "ClanCurrency"));
            var activity = ClubTab<ClansActivityTab>(b, dialog, "ActivityTab", "club_activity");
            // The chat message settings are an asset loaded from Resources/Clans, like the row
            // prefabs and icon sets.
            SceneBuilder.Set(activity, "messageConfig", Resources.Load<ClansChatMessageSO>("Clans/ClansChatMessageSO"));
            var scroller = b.Child(activity.gameObject, "ChatScroller", typeof(RectTransform), typeof(ScrollRect));
            SceneBuilder.Set(activity, "chatScroller", scroller.GetComponent<ScrollRect>());
            // Chat messages go into the scroller's Content child, so the ScrollRect and the
            // display area belong to one hierarchy.
            SceneBuilder.Set(activity, "displayArea", b.Child(scroller, "Content", typeof(RectTransform)).GetComponent<RectTransform>());
            SceneBuilder.Set(activity, "chatField", ClubField(b, activity.gameObject, "ChatField"));
            foreach (var button in new[] { "post", "emoji", "request" })
            {
                // The lowercase name is used for both strings: "post" sets the field postButton
                // and creates the child PostButton, and the same holds for emoji and request.
                SceneBuilder.Set(activity, button + "Button", ClubButton(b, activity.gameObject, char.ToUpperInvariant(button[0]) + button.Substring(1) + "Button"));
            }
            var info = ClubTab<ClansInfoTab>(b, dialog, "InfoTab", "club_info");
            // The home dialog's InfoTab gets the same content wiring that the ClansInfoPopup's
            // Content gets at 348.
            InfoContent(b, info);
            var edit = ClubTab<ClansEditTab>(b, dialog, "EditTab", "club_edit");
            SceneBuilder.Set(edit, "nameField", ClubField(b, edit.gameObject, "NameField"));
            SceneBuilder.Set(edit, "descriptionField", ClubField(b, edit.gameObject, "DescriptionField"));
            SceneBuilder.Set(edit, "iconSelectButton", ClubButton(b, edit.gameObject, "IconSelector", typeof(Image)));
            SceneBuilder.Set(edit, "iconConfig", ClubIcons("ClanIconSO"));
            SceneBuilder.Set(edit, "levelSelect", ClubSelector(b, edit.gameObject, "LevelSelect", null));
            SceneBuilder.Set(edit, "languageSelect", ClubSelector(b, edit.gameObject, "LanguageSelect", ClubIcons("ClanLanguageSO")));
            SceneBuilder.Set(edit, "updateButton", ClubButton(b, edit.gameObject, "UpdateButton"));
            // The tab buttons become ActivityTabButton, InfoTabButton and EditTabButton, children
            // of the dialog.
            ClubTabs(b, dialog, activity, info, edit);
        }

        /// <summary>
        /// The inbox (Clans/InboxButton): one row per message (its CollectButton collects a gift or
        /// reward, its DiscardButton removes a notice), the empty-inbox label and the reward panel
        /// whose CollectButton grants what was collected.
        /// </summary>
        private static void InboxDialog(SceneBuilder b, GameObject layer)
        {
            var dialogObject = b.Child(layer, "InboxDialog", typeof(RectTransform), typeof(CanvasGroup), typeof(InboxDialog));
            var dialog = dialogObject.GetComponent<InboxDialog>();
            SceneBuilder.Set(dialog, "closeButton", ClubButton(b, dialogObject, "CloseButton"));
            // The Messages child is handed over as a Transform, not as a RectTransform component
            // like the other areas.
            SceneBuilder.Set(dialog, "messageArea", b.Child(dialogObject, "Messages", typeof(RectTransform)).transform);
            SceneBuilder.Set(dialog, "messagePrefab", Resources.Load<InboxMessageRow>("Clans/InboxMessageRow"));
            SceneBuilder.Set(dialog, "messageLabel", ClubText(b, dialogObject, "EmptyLabel"));
            SceneBuilder.Set(dialog, "rewardIcons", ClubIcons("ClanRewardIconSO"));
            var panel = b.Child(dialogObject, "RewardPanel", typeof(RectTransform));
            // The reward panel starts inactive; its parts are still created under it so that the
            // RewardPopup below can refer to them.
            panel.SetActive(false);
            // The RewardPopup value is built whole, inline, and passed to Set in one call.
            SceneBuilder.Set(dialog, "rewardPopup", new InboxDialog.RewardPopup
            {
                Panel = panel,
                CollectButton = ClubButton(b, panel, "CollectButton"),
                ItemImage = b.Child(panel, "ItemImage", typeof(Image)).GetComponent<Image>(),
                ItemCount = ClubText(b, panel, "ItemCount"),
            });
        }

        /// <summary>
        /// The clubs' popups: the first-visit tutorial (YesButton opens the search), a club's info
        /// (Content is its info tab), and the icon and emoji pickers (one IconArea button per icon).
        /// </summary>
        private static void ClansPopups(SceneBuilder b, GameObject layer)
        {
            var tutorial = ClubPopup<ClansTutorialPopup>(b, layer, "ClansTutorialPopup");
            SceneBuilder.Set(tutorial, "yesButton", ClubButton(b, tutorial.gameObject, "YesButton"));
            var info = ClubPopup<ClansInfoPopup>(b, layer, "ClansInfoPopup");
            // The info popup's content is a full ClansInfoTab, created inactive and filled by the
            // same InfoContent as the home dialog's info tab.
            var content = b.Child(info.gameObject, "Content", typeof(RectTransform), typeof(ClansInfoTab)).GetComponent<ClansInfoTab>();
            content.gameObject.SetActive(false);
            InfoContent(b, content);
            SceneBuilder.Set(info, "content", content);
            // Both pickers are wired by IconPicker with the same button prefab and differ only in
            // their icon set; the emoji popup can be passed because IconPicker's parameter type is
            // ClanIconSelectPopup.
            IconPicker(b, ClubPopup<ClanIconSelectPopup>(b, layer, "ClanIconSelectPopup"), "ClanIconSO");
            IconPicker(b, ClubPopup<ClanEmojiSelectPopup>(b, layer, "ClanEmojiSelectPopup"), "ClanEmojiSO");
        }

        /// <summary>
        /// The popup the game fills through its UniversalPopupData entity (title, description, yes/no
        /// texts): YesButton, NoButton, CloseButton, and Background when it is clickable.
        /// </summary>
        private static void UniversalPopup(SceneBuilder b, GameObject layer)
        {
            var popup = b.Child(layer, "UniversalPopup", typeof(RectTransform), typeof(CanvasGroup), typeof(UniversalPopup)).GetComponent<UniversalPopup>();
            // The Background child is itself a button, so tapping it can be handled like the other
            // buttons.
            SceneBuilder.Set(popup, "clickableBackground", ClubButton(b, popup.gameObject, "Background"));
            SceneBuilder.Set(popup, "titleText", ClubText(b, popup.gameObject, "TitleText"));
            SceneBuilder.Set(popup, "descriptionText", ClubText(b, popup.gameObject, "DescriptionText"));
            foreach (var button in new[] { "yes", "no", "close" })
            {
                // For each name the child is the capitalised name plus Button, so "yes" gives
                // YesButton and the field yesButton.
                var uiButton = ClubButton(b, popup.gameObject, char.ToUpperInvariant(button[0]) + button.Substring(1) + "Button");
                SceneBuilder.Set(popup, button + "Button", uiButton);
                // The close button gets no text field; only yes and no have a label the popup
                // sets.
                if (button != "close")
                {
                    // This lookup relies on ClubButton having created a Text child under every
                    // button it makes; without that child, Find returns null and GetComponent
                    // throws.
                    SceneBuilder.Set(popup, button + "ButtonText", uiButton.transform.Find("Text").GetComponent<TextMeshProUGUI>());
                }
            }
        }

        /// <summary>
        /// Creates a tabbed dialog with its CanvasGroup and close button and returns the component,
        /// so callers can set more fields and add tabs under it.
        /// </summary>
        private static T ClubDialog<T>(SceneBuilder b, GameObject layer, string name) where T : ClansTabbedDialog
        {
            var dialog = b.Child(layer, name, typeof(RectTransform), typeof(CanvasGroup), typeof(T)).GetComponent<T>();
            SceneBuilder.Set(dialog, "closeButton", ClubButton(b, dialog.gameObject, "CloseButton"));
            return dialog;
        }

        /// <summary>
        /// Same shape as ClubDialog, but for BasePopup types, which have no tabs.
        /// </summary>
        private static T ClubPopup<T>(SceneBuilder b, GameObject layer, string name) where T : BasePopup
        {
            var popup = b.Child(layer, name, typeof(RectTransform), typeof(CanvasGroup), typeof(T)).GetComponent<T>();
            SceneBuilder.Set(popup, "closeButton", ClubButton(b, popup.gameObject, "CloseButton"));
            return popup;
        }

        /// <summary>A tab's content, hidden until its tab is shown; its button is added by Tabs.</summary>
        private static T ClubTab<T>(SceneBuilder b, ClansTabbedDialog dialog, string name, string analyticId) where T : BaseClansTab
        {
            // The tab's content is a child of the dialog, and its button is added later by
            // ClubTabs as a sibling.
            var tab = b.Child(dialog.gameObject, name, typeof(RectTransform), typeof(T)).GetComponent<T>();
            // Content starts inactive; the button, as a sibling under the dialog, stays visible
            // while the content is hidden.
            tab.gameObject.SetActive(false);
            SceneBuilder.Set(tab, "analyticId", analyticId);
            return tab;
        }

        private static void ClubTabs(SceneBuilder b, ClansTabbedDialog dialog, params BaseClansTab[] contents)
        {
            // Each button is named from its content's name, which is the name its game object got
            // in ClubTab, so a tab named InfoTab gets the button InfoTabButton.
            var tabs = contents.Select(content => new ClansTabbedDialog.TabInfo
            {
                button = ClubButton(b, dialog.gameObject, content.name + "Button"),
                content = content,
            }).ToArray();
            // The tabs are stored in the order given, so the calls at 274 and 309 set the dialogs'
            // tab order.
            SceneBuilder.Set(dialog, "tabs", tabs);
        }

        /// <summary>
        /// Wiring that the search and join tabs share: the result row prefab, the area the rows go
        /// into, and the text for result messages.
        /// </summary>
        private static void SearchResults(SceneBuilder b, BaseClansSearchTab tab)
        {
            SceneBuilder.Set(tab, "rowPrefab", Resources.Load<ClansSearchRow>("Clans/ClansSearchRow"));
            SceneBuilder.Set(tab, "resultArea", b.Child(tab.gameObject, "Results", typeof(RectTransform)).GetComponent<RectTransform>());
            SceneBuilder.Set(tab, "resultMessageField", ClubText(b, tab.gameObject, "ResultMessage"));
        }

        /// <summary>
        /// A club's details: title, description, icons, stats, the member rows (Members), the action
        /// button (join or leave), the confirmation (Query: YesButton, NoButton) and the officers'
        /// member actions (Admin: PromoteButton, DemoteButton, CloseButton).
        /// </summary>
        private static void InfoContent(SceneBuilder b, ClansInfoTab info)
        {
            // Every part below is a child of the tab's own object, so the same wiring works for
            // the home dialog's tab and the popup's Content.
            var go = info.gameObject;
            SceneBuilder.Set(info, "listArea", b.Child(go, "Members", typeof(RectTransform)).GetComponent<RectTransform>());
            SceneBuilder.Set(info, "playerPrefab", Resources.Load<ClansPlayerRow>("Clans/ClansPlayerRow"));
            SceneBuilder.Set(info, "clanTitle", ClubText(b, go, "ClanTitle"));
            SceneBuilder.Set(info, "clanDescription", ClubText(b, go, "ClanDescription"));
            SceneBuilder.Set(info, "clanIcon", b.Child(go, "ClanIcon", typeof(Image)).GetComponent<Image>());
            SceneBuilder.Set(info, "iconConfig", ClubIcons("ClanIconSO"));
            SceneBuilder.Set(info, "clanStats", ClubText(b, go, "ClanStats"));
            SceneBuilder.Set(info, "clanLanguageIcon", b.Child(go, "LanguageIcon", typeof(Image)).GetComponent<Image>());
            SceneBuilder.Set(info, "languageConfig", ClubIcons("ClanLanguageSO"));
            SceneBuilder.Set(info, "actionButton", ClubButton(b, go, "ActionButton"));
            // The Query sub-popup has yes and no buttons and no close button (null), plus a Text
            // that ClubSubPopup does not create.
            var query = ClubSubPopup(b, go, "Query", "YesButton", "NoButton", null);
            // Text is assigned before the Set call at 435, so the value passed there already
            // carries it.
            query.Text = ClubText(b, query.Panel, "Text");
            SceneBuilder.Set(info, "queryPopup", query);
            // The Admin sub-popup uses Promote and Demote as its positive and negative buttons and
            // has its own close button.
            SceneBuilder.Set(info, "adminPopup", ClubSubPopup(b, go, "Admin", "PromoteButton", "DemoteButton", "CloseButton"));
        }

        private static ClansInfoTab.SubPopup ClubSubPopup(SceneBuilder b, GameObject parent, string name, string positive, string negative, string close)
        {
            // The panel holds all the sub-popup's buttons, so showing or hiding it shows or hides
            // them together.
            var panel = b.Child(parent, name, typeof(RectTransform));
            return new ClansInfoTab.SubPopup
            {
                Panel = panel,
                PositiveButton = ClubButton(b, panel, positive),
                NegativeButton = ClubButton(b, panel, negative),
                CloseButton = close == null ? null : ClubButton(b, panel, close),
            };
        }

        private static void IconPicker(SceneBuilder b, ClanIconSelectPopup popup, string icons)
        {
            // The picker's confirm button is added beside the close button ClubPopup already made.
            SceneBuilder.Set(popup, "confirmButton", ClubButton(b, popup.gameObject, "ConfirmButton"));
            SceneBuilder.Set(popup, "iconPrefab", Resources.Load<UIButton>("Clans/ClanIconButton"));
            SceneBuilder.Set(popup, "iconArea", b.Child(popup.gameObject, "IconArea", typeof(RectTransform)).GetComponent<RectTransform>());
            // The icon set name chooses which Resources/Clans asset fills the picker: ClanIconSO
            // or ClanEmojiSO.
            SceneBuilder.Set(popup, "iconConfig", ClubIcons(icons));
            SceneBuilder.Set(popup, "iconPreview", b.Child(popup.gameObject, "IconPreview", typeof(Image)).GetComponent<Image>());
        }

        /// <summary>A selector: its value text and the left/right buttons that step through the options.</summary>
        private static SelectorField ClubSelector(SceneBuilder b, GameObject parent, string name, ClanIconSO icons)
        {
            var selector = b.Child(parent, name, typeof(RectTransform), typeof(SelectorField)).GetComponent<SelectorField>();
            // The selector's value text is a child named Value but goes into the field nameField.
            SceneBuilder.Set(selector, "nameField", ClubText(b, selector.gameObject, "Value"));
            SceneBuilder.Set(selector, "leftButton", ClubButton(b, selector.gameObject, "LeftButton"));
            SceneBuilder.Set(selector, "rightButton", ClubButton(b, selector.gameObject, "RightButton"));
            // Only a selector given an icon set gets an Icon child; with null it has no icon and
            // no iconConfig.
            if (icons != null)
            {
                SceneBuilder.Set(selector, "icon", b.Child(selector.gameObject, "Icon", typeof(Image)).GetComponent<Image>());
                SceneBuilder.Set(selector, "iconConfig", icons);
            }
            return selector;
        }

        /// <summary>A button with its label (the text child its code sets).</summary>
        private static UIButton ClubButton(SceneBuilder b, GameObject parent, string name, params System.Type[] extra)
        {
            // Extra component types come first, followed by RectTransform and UIButton:
            // IconSelector with Image gets Image, RectTransform and UIButton, and a call with no
            // extra types gets only the last two.
            var go = b.Child(parent, name, extra.Concat(new[] { typeof(RectTransform), typeof(UIButton) }).ToArray());
            // The returned text is discarded here; what matters is that the Text child exists for
            // later lookups such as the one at 370.
            ClubText(b, go, "Text");
            return go.GetComponent<UIButton>();
        }

        private static TextMeshProUGUI ClubText(SceneBuilder b, GameObject parent, string name)
        {
            return b.Child(parent, name, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>();
        }

        private static TMP_InputField ClubField(SceneBuilder b, GameObject parent, string name)
        {
            var field = b.Child(parent, name, typeof(RectTransform), typeof(TMP_InputField)).GetComponent<TMP_InputField>();
            // The input field shows its typed text through this child, so every field gets its own
            // Text object.
            field.textComponent = ClubText(b, field.gameObject, "Text");
            return field;
        }

        private static ClanIconSO ClubIcons(string name)
        {
            // Each call loads the asset at Clans/ plus the name from Resources; Resources.Load
            // returns null when no asset of that type is at that path.
            return Resources.Load<ClanIconSO>("Clans/" + name);
        }
    }
}
