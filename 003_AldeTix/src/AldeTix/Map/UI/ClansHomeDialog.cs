/*
 * Heads the clan screens with the current clan's name, its icon shown on the info button, and the
 * player's clan currency count, all refreshed each time the dialog is enabled. The info button
 * listener is added on enable and removed on disable, and pressing it opens an info popup for the
 * current clan.
 */
using AldeTix.Core.Service.State;
using AldeTix.Data;
using AldeTix.Services;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Map.UI
{
    public class ClansHomeDialog : ClansTabbedDialog
    {
        [SerializeField] private TextMeshProUGUI clanTitle = null;
        [SerializeField] private UIButton infoButton = null;
        [SerializeField] private ClanIconSO iconConfig = null;
        [SerializeField] private TextMeshProUGUI clanCurrency = null;

        private ClansAdminService adminService = null;

        protected override void Setup()
        {
            base.Setup();
            adminService = ServiceRegistry.Get<ClansAdminService>();
        }
        
        protected override void OnEnable()
        {
            base.OnEnable();

            var clan = adminService.CurrentClan;
            clanTitle.text = clan.displayName;

            var iconImage = infoButton.GetComponent<Image>();
            iconImage.sprite = iconConfig.SpriteForIcon(clan.displayImage);

            infoButton.AddPressedListener(OnClanInfo, name);

            clanCurrency.text = ServiceLocator.UserState.Currencies.ClanCurrency.Quantity.ToString();
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            infoButton.RemoveAllPressedListeners();
        }

        private void OnClanInfo()
        {
            var popup = Singleton<UIManager>.Instance.OpenPopup<ClansInfoPopup>() as ClansInfoPopup;
            popup.SetupInfoPopup(this, adminService.CurrentClan, true);

            var leaveTab = popup.GetContent<ClansInfoTab>();
            var label = ServiceLocator.TranslationService.Translate("LeaveClub");
            // The info tab's button is relabelled with the translated "LeaveClub" text and wired
            // to that tab's LeaveClan action.
            leaveTab.SetButton(label, leaveTab.LeaveClan);
        }
    }
}
