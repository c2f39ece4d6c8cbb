/*
 * Shows a purchase prompt for a booster whose soft-currency transaction is waiting in the shared
 * state context, and drives that transaction's flags from the buttons. On enable the dialog finds
 * the pending transaction entity and fills in the booster's texts, price and icon. It also
 * registers a listener entity whose success callback closes the dialog. Accepting flags the
 * transaction to begin when coins cover the price; otherwise it hands off to the coins dialog and
 * keeps the request alive. Closing without a hand-off clears the request.
 */
using System;
using System.Linq;
using Selrolor.Helpers;
using AldeTix.Core.Service.State;
using AldeTix.Scripts;
using AldeTix.Services;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Ingame.UI
{
    public class BuyBoosterDialog : BaseDialog, IBoosterTransactionSuccessfulListener
    {
        [SerializeField] private UIButton closeButton;
        [SerializeField] private UIButton acceptButton;

        [SerializeField] private TextMeshProUGUI titleText;
        [SerializeField] private TextMeshProUGUI acceptButtonText;
        [SerializeField] private TextMeshProUGUI boosterInfoText;
        [SerializeField] private TextMeshProUGUI boosterDescriptionText;
        [SerializeField] private TextMeshProUGUI countText;

        [SerializeField] private Image boosterIcon;

        /// <summary>
        /// Created in OnEnable and destroyed in OnDisable, and it carries this dialog as the
        /// success listener, so callbacks can reach the dialog only while it is enabled.
        /// </summary>
        private StateEntity boosterTransactionListener;
        /// <summary>
        /// The pending booster transaction found by GetTransactionEntity, or null when no entity
        /// matched.
        /// </summary>
        private StateEntity transactionEntity;

        protected override void Setup()
        {
        }

        protected override void OnEnable()
        {
            base.OnEnable();

            BackButtonListenerSystem.OnBackButton += OnCloseButton;

            closeButton.AddPressedListener(OnCloseButton, name);
            acceptButton.AddPressedListener(OnAcceptPressed, name);

            boosterTransactionListener = Contexts.sharedInstance.state.CreateEntity();
            boosterTransactionListener.AddBoosterTransactionSuccessfulListener(this);

            SetupDetails();

            // Mathf.Lerp clamps the converted ratio to 0..1, so the scale runs from 1 at ratio 0
            // to ScaleForIphoneX at ratio 1; a ratio of 0.5 gives the midpoint.
            var scale = Mathf.Lerp(1.0f, ScaleForIphoneX, ServiceRegistry.Get<AspectRatioService>().GetConvertedRatio());
            this.transform.localScale = Vector2.one * scale;
        }

        private void OnDisable()
        {
            BackButtonListenerSystem.OnBackButton -= OnCloseButton;
            if (boosterTransactionListener != null)
            {
                boosterTransactionListener.Destroy();
            }

            closeButton.RemoveAllPressedListeners();
            acceptButton.RemoveAllPressedListeners();
        }

        private void OnCloseButton()
        {
            OnCallCloseDialog();
        }

        /// <summary>
        /// A transaction handed on to the coins dialog keeps its request flag, while any other open
        /// transaction has its request cleared here, which drops it when the player closes.
        /// </summary>
        public override void OnCallCloseDialog(bool isManual = true)
        {
            if (transactionEntity != null)
            {
                if (!transactionEntity.isTransactionRequestForward)
                {
                    transactionEntity.isTransactionRequest = false;
                }
            }

            base.OnCallCloseDialog(isManual);
        }

        /// <summary>
        /// With enough coins the entity is looked up again and only flagged to begin. Otherwise the
        /// forward flag is set before the coins dialog opens, so the close triggered by
        /// OnPossibleDialogShow leaves the request in place.
        /// </summary>
        private void OnAcceptPressed()
        {
            if (IsPurchasePossible())
            {
                transactionEntity = GetTransactionEntity();
                if (transactionEntity != null)
                {
                    transactionEntity.isTransactionBegin = true;
                }
            }
            else
            {
                if (transactionEntity != null)
                {
                    transactionEntity.isTransactionRequestForward = true;
                }

                CoinsDialogHelper.ShowDialogIfPossible(CancelTransaction, true, OnPossibleDialogShow);
            }
        }

        private void OnPossibleDialogShow()
        {
            OnCallCloseDialog();
        }

        /// <summary>
        /// Given to the coins dialog as its cancel callback; clearing both flags stops the entity
        /// from matching GetTransactionEntity.
        /// </summary>
        private void CancelTransaction()
        {
            if (transactionEntity != null)
            {
                transactionEntity.isTransactionRequestForward = false;
                transactionEntity.isTransactionRequest = false;
            }
        }

        /// <summary>
        /// Returns the first state entity that is a booster transaction with a soft-currency price,
        /// is still requested or forwarded, and is not complete, granted or marked not validated;
        /// null when none qualifies.
        /// </summary>
        private StateEntity GetTransactionEntity()
        {
            var entity = Contexts.sharedInstance.state.GetEntities().FirstOrDefault(x =>
                x.isTransaction && x.hasBoughtBooster && x.hasSoftCurrencyPrice
                && (x.isTransactionRequest || x.isTransactionRequestForward) && !x.isTransactionComplete &&
                !x.isTransactionGranted && !x.isTransactionNotValidated);

            return entity;
        }

        private void SetupDetails()
        {
            transactionEntity = GetTransactionEntity();

            if (transactionEntity == null)
            {
                Debug.LogError("Transaction Entity couldnt be found");
                return;
            }
            // Resets the forward flag, so a request that comes back from the coins dialog is a
            // plain request again and closing this dialog cancels it.
            transactionEntity.isTransactionRequestForward = false;
            var translationService = ServiceLocator.TranslationService;
            titleText.text = translationService.Translate("BuyBoosterTitle");
            var boosterLocalizationKey = BoosterLocalization.GetLocalizedName(transactionEntity.boughtBooster.BoosterId);
            var name = translationService.Translate(boosterLocalizationKey + "Title");
            var desc = translationService.Translate(boosterLocalizationKey + "Desc");
            boosterInfoText.text = name;
            boosterDescriptionText.text = desc;
            // Shows the configured maximum quantity, so a value of 3 reads "x3".
            countText.text = "x" + GameData.InitConfig.maxBoosterQuantity;
            var boosterCost = translationService.Translate("BoosterCost");
            var boosterPrice = StringHelper.GetFormattedValue(transactionEntity.softCurrencyPrice.Amount);
            // The translated BoosterCost text is a format string that receives the formatted price
            // as argument 0.
            acceptButtonText.text = String.Format(boosterCost, boosterPrice);
            boosterIcon.sprite = GetIcon(transactionEntity.boughtBooster.BoosterId);
            boosterIcon.preserveAspect = true;
        }

        public void OnBoosterTransactionSuccessful(StateEntity entity, BoosterId BoosterId)
        {
            OnCallCloseDialog();
        }

        /// <summary>
        /// Each listed booster maps to its sprite in the settings assets; None and any unlisted id
        /// yield null.
        /// </summary>
        private Sprite GetIcon(BoosterId boosterId)
        {
            Sprite sprite = null;
            switch (boosterId)
            {
                case BoosterId.None:
                    break;
                case BoosterId.Hammer:
                    sprite = SettingsService.SpriteAssets.AssetsSo.Hammer;
                    break;
                case BoosterId.Grater:
                    sprite = SettingsService.SpriteAssets.AssetsSo.Grater;
                    break;
                case BoosterId.Whisk:
                    sprite = SettingsService.SpriteAssets.AssetsSo.Whisk;
                    break;
                case BoosterId.RollingPin:
                    sprite = SettingsService.SpriteAssets.AssetsSo.RollingPin;
                    break;
            }

            return sprite;
        }

        /// <summary>
        /// Reads the price from a fresh lookup, and an exact match is affordable: 500 coins against
        /// a price of 500 returns true.
        /// </summary>
        private bool IsPurchasePossible()
        {
            var entity = GetTransactionEntity();
            var result = GameData.Coins >= entity.softCurrencyPrice.Amount;
            return result;
        }
    }
}
