/*
 * Lets the player change the current clan's name, description, icon, language and level for a
 * configured coin fee. Each Show wires the listeners, rebuilds the selectors and the priced button
 * label, and refills the form from the admin service's current clan, and Hide removes the
 * listeners. Pressing update validates the name, charges the fee, then saves in two steps: a
 * change request for name, description, language and image, followed by a separate data update for
 * the level, sent only when the level differs. Success closes the owning dialog, and a failure at
 * either step refunds the whole fee, shows an error and closes the dialog too.
 */
using System.Linq;
using gs;
using gs.clan;
using gs.data;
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
    public class ClansEditTab : BaseClansTab
    {
        // Bake the cost into the save button since we don't have a custom currency display
        private const string PurchaseLabelFormat = "{0}  <sprite name=inline_coin>{1}";

        private const string EditItemId = "clan_edit";

        [SerializeField] private TMP_InputField nameField = null;
        [SerializeField] private TMP_InputField descriptionField = null;
        [SerializeField] private UIButton iconSelectButton = null;
        [SerializeField] private ClanIconSO iconConfig = null;
        [SerializeField] private SelectorField levelSelect = null;
        [SerializeField] private SelectorField languageSelect = null;
        [SerializeField] private UIButton updateButton = null;

        private ClansAdminService adminService;
        private Image iconSelectImage;
        private string currentIcon;
        private int changeCost;

        public override void Setup(IDialog owner)
        {
            base.Setup(owner);
            adminService = ServiceRegistry.Get<ClansAdminService>();
            // Only a starting value: FillExistingSettings replaces it with the clan's own image
            // every time the tab is shown.
            currentIcon = iconConfig.Icons.First();
            iconSelectImage = iconSelectButton.GetComponent<Image>();
            iconSelectImage.sprite = iconConfig.SpriteForIcon(currentIcon);
        }

        public override void Show()
        {
            base.Show();
            iconSelectButton.AddPressedListener(OnSelectIcon);
            updateButton.AddPressedListener(OnUpdateClan);
            updateButton.Interactable = true;

            var languages = new string[] { "en", "fr", "de", "it", "br", "es" };
            
            // Only these four values can be chosen, and MainChangeApplied parses the selection
            // back into an int.
            levelSelect.SetOptions(new string[] { "1", "25", "50", "100" });
            languageSelect.SetOptions(languages, languages.Select(l => Loc($"Language{l.ToUpper()}")).ToList());

            changeCost = ServiceLocator.Config.Get<ClansConfig>().clanEditCost;
            updateButton.Label = string.Format(PurchaseLabelFormat, Loc("ClubUpdate"), changeCost);

            // Must follow the SetOptions calls, since matching the clan's language and level needs
            // the option lists already in place.
            FillExistingSettings();
        }

        public override void Hide()
        {
            iconSelectButton.RemoveAllPressedListeners();
            updateButton.RemoveAllPressedListeners();
            
            base.Hide();
        }

        private void FillExistingSettings()
        {
            var clan = adminService.CurrentClan;
            nameField.text = clan.displayName;
            descriptionField.text = clan.description;
            OnIconChosen(clan.displayImage);
            languageSelect.SetMatchingOption(clan.language);
            // The stored level is turned into text to match an option: a stored 50 selects "50",
            // and 1 is the fallback value passed in.
            levelSelect.SetMatchingOption(gs.data.Data.Opt<int>(clan.data, "level", 1).ToString());
        }

        private void OnSelectIcon()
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
            iconSelectImage.sprite = iconConfig.SpriteForIcon(choice);
        }

        private void OnUpdateClan()
        {
            if (ValidateParameters())
            {
                var purchaseService = ServiceRegistry.Get<SimpleSoftPurchaseService>();
                // Shares the "clan_edit" id with the refund in ChangeError, so a failed save
                // returns this same charge.
                if (purchaseService.AttemptCoinPurchase(changeCost, EditItemId, 1, 0, owner))
                {
                    ApplyChanges();
                }
            }
        }

        private bool ValidateParameters()
        {
            if (nameField.text.Length < 1)
            {
                ShowError(Loc("ClubNameRequired"));
                return false;
            }

            return true;
        }

        private void ApplyChanges()
        {
            // Stays disabled through both server steps; only ShowError re-enables it.
            updateButton.Interactable = false;

            var clan = adminService.CurrentClan;

            var updateData = gs.data.Data.Obj(
                "name", nameField.text,
                "description", descriptionField.text,
                "language", languageSelect.SelectedOption,
                "image", currentIcon
            );
            
            // Level is not part of this request; MainChangeApplied sends it afterwards, once this
            // change succeeds.
            clan.change(updateData, (success) =>
            {
                MainChangeApplied();
            }, ChangeError);
        }

        private void MainChangeApplied()
        {
            var clan = adminService.CurrentClan;
            int selectedLevel = int.Parse(levelSelect.SelectedOption);
            int currentLevel = gs.data.Data.Opt<int>(clan.data, "level", 1);
            // Skips the second request when the level is unchanged, such as a stored 25 with "25"
            // selected; selecting "50" instead sends a level update of 50.
            if (currentLevel != selectedLevel)
            {
                var updateData = (gs.data.Data.Obj("level", selectedLevel));
                clan.updateData(updateData, (success) =>
                {
                    OnChangeComplete();
                }, ChangeError);
            }
            else
            {
                OnChangeComplete();
            }
        }

        private void OnChangeComplete()
        {
            owner.OnCallCloseDialog(true);
        }

        private void ChangeError(gs.APIError error)
        {
            var purchaseService = ServiceRegistry.Get<SimpleSoftPurchaseService>();
            // Returns the full edit cost whichever step failed, including when the first change
            // had already succeeded.
            purchaseService.RefundCoinPurchase(changeCost, EditItemId);
            
            ClanDebug.LogError(error.Message);
            ShowError(Loc("ClubEditServerError"));
            // Closes the owning dialog even on failure, after the error popup has been opened.
            owner.OnCallCloseDialog(true);
        }

        private void ShowError(string error)
        {
            // The popup's content is supplied through a new state entity carrying universal popup
            // data rather than through the popup reference.
            var popup = Singleton<UIManager>.Instance.OpenPopup<UniversalPopup>() as UniversalPopup;
            var translate = ServiceLocator.TranslationService;
            
            var universalPopupEntity = Contexts.sharedInstance.state.CreateEntity();
            universalPopupEntity.AddUniversalPopupData(new UniversalPopupInfo
            {
                Mode = UniversalPopupInfo.UniversalPopupMode.OkCross,
                IsBackgroundClickable = true,
                Title = Loc("ErrorEditingClub"),
                Description = error,
                YesText = translate.Translate("btnOk")
            });
            
            updateButton.Interactable = true;
        }

        private static string Loc(string key, params object[] formatParams)
        {
            return ServiceLocator.TranslationService.Translate(key, formatParams);
        }
    }
}
