/*
 * Collects a new clan's name, description, icon, privacy, minimum level and language, charges the
 * configured coin creation fee, and asks the admin service to create the clan. Setup resolves the
 * admin service and the starting icon. Show wires the listeners and fills the selectors each time
 * the tab opens, and Hide removes those listeners again. Pressing create validates the name,
 * attempts the coin purchase, and sends the request only after a successful charge. Success closes
 * the owning dialog and opens the clan home dialog, while a refused request refunds the fee and
 * shows an error popup.
 */
using System;
using System.Linq;
using gs;
using gs.clan;
using AldeTix.Core.Service.Config;
using AldeTix.Core.Service.State;
using AldeTix.Data;
using AldeTix.Scripts.UI;
using AldeTix.Services;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Map.UI
{
    public class ClansCreateTab : BaseClansTab
    {
        // Bake the cost into the save button since we don't have a custom currency display
        private const string CreateLabelFormat = "{0}  <sprite name=inline_coin>{1}";

        [SerializeField] private TMP_InputField createNameField = null;
        [SerializeField] private TMP_InputField createDescriptionField = null;
        [SerializeField] private UIButton createIconSelector = null;
        [SerializeField] private UIButton createButton = null;
        [SerializeField] private ClanIconSO iconConfig = null;
        [SerializeField] private SelectorField privacySelect = null;
        [SerializeField] private SelectorField levelSelect = null;
        [SerializeField] private SelectorField languageSelect = null;
        
        private ClansAdminService adminService = null;
        private Image iconSelectorImage = null;
        private string currentIcon = null;
        private int createCost = 0;

        public override void Setup(IDialog owner)
        {
            base.Setup(owner);
            adminService = ServiceRegistry.Get<ClansAdminService>();
            // Starts with the first configured icon until the player picks another through the
            // icon popup.
            currentIcon = iconConfig.Icons.First();
            iconSelectorImage = createIconSelector.GetComponent<Image>();
            iconSelectorImage.sprite = iconConfig.SpriteForIcon(currentIcon);
        }

        public override void Show()
        {
            base.Show();
            createIconSelector.AddPressedListener(OnCreateIcon, name);
            createButton.AddPressedListener(OnCreateClan, name);
            createButton.Interactable = true;

            var languages = new string[] { "en", "fr", "de", "it", "br", "es" };
            
            // Option order matters: CreateClan maps index 0 to open joining and any other index to
            // invite-only.
            privacySelect.SetOptions(new string[] { Loc("ClubPublic"), Loc("ClubPrivate") });
            levelSelect.SetOptions(new string[] { "1", "25", "50", "100" });
            // Codes and translated labels are passed side by side, and each label key is built
            // from the upper-cased code, so "br" reads the key "LanguageBR".
            languageSelect.SetOptions(languages, languages.Select(l => Loc($"Language{l.ToUpper()}")).ToList());

            createCost = ServiceLocator.Config.Get<ClansConfig>().clanCreationCost;
            // With a translated "Create" and a cost of 500, the label becomes "Create  <sprite
            // name=inline_coin>500".
            createButton.Label = String.Format(CreateLabelFormat, Loc("Create"), createCost);

            // Both submitting and leaving the name field report the same "name" click, so one edit
            // can send two events.
            createNameField.onSubmit.AddListener((name) => SendClickAnalytic("name"));
            createNameField.onEndEdit.AddListener((name) => SendClickAnalytic("name"));
        }

        public override void Hide()
        {
            // Clears what Show added, so reopening the tab does not stack duplicate handlers.
            createIconSelector.RemoveAllPressedListeners();
            createButton.RemoveAllPressedListeners();
            createNameField.onSubmit.RemoveAllListeners();
            createNameField.onEndEdit.RemoveAllListeners();

            base.Hide();
        }

        private void OnCreateIcon()
        {
            Singleton<UIManager>.Instance.OpenPopup<ClanIconSelectPopup>()
            .DoAs<ClanIconSelectPopup>(x =>
            {
                x.ChooseIcon(currentIcon, OnIconChosen);
            });
        }

        private void OnIconChosen(string choice)
        {
            currentIcon = choice;
            iconSelectorImage.sprite = iconConfig.SpriteForIcon(choice);
        }

        private void OnCreateClan()
        {
            if (ValidateParameters())
            {
                var purchaseService = ServiceRegistry.Get<SimpleSoftPurchaseService>();
                // CreateClan runs only when the purchase call returns true; a refused charge
                // leaves the form as it is.
                if (purchaseService.AttemptCoinPurchase(createCost, "clan_create", 1, 0, owner))
                {
                    CreateClan();
                }
            }
        }

        private bool ValidateParameters()
        {
            // Only an empty name is rejected; a name made only of spaces passes.
            if (createNameField.text.Length < 1)
            {
                ShowError(Loc("ClubNameRequired"));
                return false;
            }

            return true;
        }

        private void CreateClan()
        {
            var name = createNameField.text;
            var desc = createDescriptionField.text;
            var perms = privacySelect.SelectedIndex == 0 ? JoinPermission.All : JoinPermission.Invite;

            // Disabled to block repeat presses while the request is pending; ShowError turns it
            // back on.
            createButton.Interactable = false;
            // The level selector holds only numeric strings, so int.Parse gets a number here;
            // choosing "25" sends 25.
            adminService.Create(name, desc, perms, currentIcon, languageSelect.SelectedOption, int.Parse(levelSelect.SelectedOption),
                (success) =>
                {
                    SuccessfullyJoinedClan();
                },
                (error) =>
                {
                    // The creation fee was charged before the request, so a refused create gives it back.
                    ServiceRegistry.Get<SimpleSoftPurchaseService>().RefundCoinPurchase(createCost, "clan_create");
                    ShowError(ClanErrorMessaging.For(error, true));
                });

            SendClickAnalytic("create");
            // Runs straight after issuing the request, outside its callbacks, so the fields are
            // emptied however the request ends.
            ClearFields();
        }

        private void ClearFields()
        {
            createNameField.text = String.Empty;
            createDescriptionField.text = String.Empty;
        }
        
        private void SuccessfullyJoinedClan()
        {
            owner.OnCallCloseDialog(true);
            Singleton<UIManager>.Instance.OpenDialog<ClansHomeDialog>(true);
        }

        private void ShowError(string error)
        {
            // The popup's text comes from a state entity carrying universal popup data, created
            // right after the popup is opened.
            var popup = Singleton<UIManager>.Instance.OpenPopup<UniversalPopup>() as UniversalPopup;
            var translate = ServiceLocator.TranslationService;
            
            var universalPopupEntity = Contexts.sharedInstance.state.CreateEntity();
            universalPopupEntity.AddUniversalPopupData(new UniversalPopupInfo
            {
                Mode = UniversalPopupInfo.UniversalPopupMode.OkCross,
                IsBackgroundClickable = true,
                Title = Loc("ErrorCreatingClub"),
                Description = error,
                YesText = translate.Translate("btnOk")
            });
            
            // Restores the create button that CreateClan disabled, so the player can retry.
            createButton.Interactable = true;
        }

        private string Loc(string key, params object[] formatParams)
        {
            return ServiceLocator.TranslationService.Translate(key, formatParams);
        }
    }
}
