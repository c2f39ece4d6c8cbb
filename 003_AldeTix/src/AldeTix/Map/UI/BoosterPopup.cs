/*
 * Dialog that offers one pre-level booster for soft currency, driven by a transaction entity in
 * the shared state context. On enable it finds the first pending booster transaction, shows its
 * name, description, icon and price, and registers a listener entity for successful powerup
 * transactions. Accepting either starts the transaction when coins suffice or flags it as
 * forwarded and hands off to the coins dialog. Closing clears the request unless it was forwarded,
 * and unless the coins dialog was shown it sends the player back to the briefing, level-failed or
 * end-of-content dialog for the current scene.
 */
namespace AldeTix.Map.UI
{
    using System.Linq;
    using Core.Service;
    using Core.Service.State;
    using Data;
    using Ingame;
    using Ingame.UI;
    using VelvoVik.Core.Service;
    using Scripts;
    using Services;
    using TMPro;
    using UnityEngine;
    using UnityEngine.SceneManagement;
    using UnityEngine.UI;

    public class BoosterPopup : BaseDialog, IPowerupTransactionSuccessfullListener
    {
        [SerializeField] private UIButton closeButton;
        [SerializeField] private UIButton acceptButton;
        [SerializeField] private TextMeshProUGUI titleText;
        [SerializeField] private TextMeshProUGUI countText;
        [SerializeField] private TextMeshProUGUI acceptButtonText;
        [SerializeField] private TextMeshProUGUI boosterInfoText;
        [SerializeField] private TextMeshProUGUI boosterDescriptionText;
        [SerializeField] private Image boosterIcon;

        /// <summary>
        /// Entity that carries this dialog as the success listener; it is created in OnEnable and
        /// destroyed in OnDisable, so each opening has its own.
        /// </summary>
        private StateEntity powerupTransactionListener;
        /// <summary>
        /// Set when accept hands off to the coins dialog; it suppresses MoveBack on close and is
        /// reset on every enable.
        /// </summary>
        private bool isPopUpShown;

        /// <summary>
        /// Pending transaction found by GetTransactionEntity; it is null when nothing matched, and
        /// every method that uses it checks for that.
        /// </summary>
        private StateEntity transactionEntity;

        protected override void Setup()
        {
        }

        protected override void OnEnable()
        {
            BackButtonListenerSystem.OnBackButton += OnCloseButton;
            
            base.OnEnable();
            isPopUpShown = false;
            closeButton.AddPressedListener(() => OnCallCloseDialog(), name);
            acceptButton.AddPressedListener(OnAcceptPressed, name);

            // The listener is created before SetupDetails, so a transaction begun from this dialog
            // can report back to OnPowerupTransactionSuccessfull.
            powerupTransactionListener = Contexts.sharedInstance.state.CreateEntity();
            powerupTransactionListener.AddPowerupTransactionSuccessfullListener(this);
            Singleton<SequenceManager>.Instance.SetHudAsHidden();
            SetupDetails();

            float ratio = ServiceRegistry.Get<AspectRatioService>().GetConvertedRatio();
            // Mathf.Lerp clamps the ratio to 0..1, so ratio 0 keeps full size and ratio 1 gives
            // ScaleForIphoneX.
            float scaleFactor = Mathf.Lerp(1.0f, ScaleForIphoneX, ratio);

            transform.localScale = Vector2.one * scaleFactor;
        }
        
        private void OnDisable()
        {
            BackButtonListenerSystem.OnBackButton -= OnCloseButton;
            
            Singleton<SequenceManager>.Instance.SetHudAsVisible();
            closeButton.RemoveAllPressedListeners();
            acceptButton.RemoveAllPressedListeners();

            powerupTransactionListener.Destroy();
        }

        private void OnCloseButton()
        {
            OnCallCloseDialog();
        }
        
        private void MoveBack()
        {
            // Clearing both flags means GetTransactionEntity no longer matches this transaction.
            CancelTransaction();

            // Where the player returns depends on the active scene; in any other scene nothing is
            // opened.
            if (SceneManager.GetActiveScene().name == SRScenes.MapScene.name)
            {
                Singleton<GameManager>.Instance.CallBriefingDialog();
            }
            else if (SceneManager.GetActiveScene().name == SRScenes.Ingame.name)
            {
                if (EndOfContentHelper.IsEOCActive())
                {
                    Singleton<UIManager>.Instance.OpenDialog<EocIngamePregameDialog>(true);
                }
                else
                {
                    Singleton<UIManager>.Instance.OpenDialog<LevelFailedDialog>(true);
                }
            }
        }
        
        private void CancelTransaction()
        {
            if (transactionEntity == null) return;
            
            transactionEntity.isTransactionRequestForward = false;
            transactionEntity.isTransactionRequest = false;
        }

        private void OnAcceptPressed()
        {
            transactionEntity = GetTransactionEntity();

            // With enough coins it only flags the transaction to begin and leaves the dialog open;
            // closing then comes from OnPowerupTransactionSuccessfull.
            if (transactionEntity != null && GameData.Coins >= transactionEntity.softCurrencyPrice.Amount)
            {
                transactionEntity.isTransactionBegin = true;
                return;
            }

            // The coins dialog path runs from here, also when no transaction was found; the flag
            // keeps OnCallCloseDialog from calling MoveBack.
            isPopUpShown = true;

            if (transactionEntity != null)
            {
                // A forwarded transaction keeps isTransactionRequest when this dialog closes, so
                // the request survives the hand-off to the coins dialog.
                transactionEntity.isTransactionRequestForward = true;
            }

            // CancelTransaction and OnPossibleDialogShow are passed as callbacks; the latter
            // closes this dialog, which then skips MoveBack.
            CoinsDialogHelper.ShowDialogIfPossible(CancelTransaction, true, OnPossibleDialogShow);
        }

        private void OnPossibleDialogShow()
        {
            OnCallCloseDialog();
        }

        public override void OnCallCloseDialog(bool isManual = true)
        {
            // A transaction that was not forwarded is dropped on close by clearing its request
            // flag.
            if (transactionEntity != null && !transactionEntity.isTransactionRequestForward)
            {
                transactionEntity.isTransactionRequest = false;
            }

            base.OnCallCloseDialog(isManual);
            
            // When isPopUpShown is false the close is a plain one, so the player is sent back; the
            // success callback also takes this route.
            if (!isPopUpShown) { MoveBack(); }
        }

        private StateEntity GetTransactionEntity()
        {
            // Takes the first state entity that is a pre-level powerup purchase with a
            // soft-currency price, is still requested, and has none of the complete, granted or
            // not-validated flags; with several matches, the order of GetEntities decides.
            StateEntity entity = System.Linq.Enumerable.FirstOrDefault<StateEntity>(Contexts.sharedInstance.state.GetEntities(),
                (x =>
                    x.isTransaction
                    && x.hasBoughtPreLevelPowerup
                    && x.hasSoftCurrencyPrice
                    && x.isTransactionRequest
                    && !x.isTransactionComplete
                    && !x.isTransactionGranted
                    && !x.isTransactionNotValidated)
            );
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
            
            // Reset so a transaction forwarded on an earlier opening is dropped again on a plain
            // close.
            transactionEntity.isTransactionRequestForward = false;
            
            ITranslationService translationService = ServiceLocator.TranslationService;

            titleText.text = translationService.Translate("BuyBoosterTitle");

            var powerupPurchased = transactionEntity.boughtPreLevelPowerup.PowerupType;
            string powerupTypeText = BoosterLocalization.GetLocalizedName(powerupPurchased);
            string boosterName = translationService.Translate(powerupTypeText + "Title");
            string boosterDescription = translationService.Translate(powerupTypeText + "Desc");

            boosterInfoText.text = boosterName;
            boosterDescriptionText.text = boosterDescription;
            // Shows the configured maximum quantity, not a value taken from the transaction.
            countText.text = "x" + GameData.InitConfig.maxBoosterQuantity;

            string textTemplate = translationService.Translate("BoosterCost");
            string formattedValue = StringHelper.GetFormattedValue(transactionEntity.softCurrencyPrice.Amount);
            // The BoosterCost template takes the formatted price in its {0} slot.
            acceptButtonText.text = string.Format(textTemplate, formattedValue);

            boosterIcon.sprite = PowerupHelper.GetIcon(powerupPurchased);
            boosterIcon.preserveAspect = true;
        }

        /// <summary>
        /// Called through the listener entity; it activates the bought booster type before closing,
        /// and the close then normally runs MoveBack because isPopUpShown is still false.
        /// </summary>
        public void OnPowerupTransactionSuccessfull(StateEntity entity, PowerupType powerupType)
        {
            BoosterService boosterService = ServiceRegistry.Get<BoosterService>();
            boosterService.SetActive(powerupType, true);
            
            OnCallCloseDialog();
        }
    }
}
