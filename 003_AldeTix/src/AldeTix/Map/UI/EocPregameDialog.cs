/*
 * Drives the end-of-content pre-game flow and the lives dialog it can lead to. EocPregameDialog
 * picks a singular or plural goal heading from the final level's goal count, shows the win streak
 * capped at 3, and handles the play, close and leaderboards buttons. Play with lives left hooks
 * the game manager's play handler onto the dialog's close; play with no lives opens HeartDialog
 * instead. HeartDialog shows the lives timer, refills lives for coins through a state transaction
 * entity, and sends the ask and send buttons into clan dialogs. Both dialogs hook the back button
 * and their buttons in OnEnable, undo this in OnDisable, and scale themselves by screen aspect
 * ratio.
 */
using System.Linq;
using DG.Tweening;
using VelvoVik.Core.Service;
using AldeTix.Core.Service.State;
using AldeTix.Ingame.UI;
using AldeTix.Scripts.UI.RateUpPopup;
using AldeTix.Services;
using AldeTix.Scripts.UnityCore.Service.Translation;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Selrolor.Helpers;

namespace AldeTix.Map.UI
{
    public class EocPregameDialog : BaseDialog
    {
        /// <summary>
        /// Unlike the serialized buttons below, these two are found by hierarchy path in Setup.
        /// </summary>
        private UIButton playButton;
        private UIButton closeButton;

        [SerializeField]
        private ServiceLocatorLocalizer goalTitle;

        [SerializeField]
        private string goalLocalizationKey;

        [SerializeField]
        private string goalsLocalizationKey;

        /// <summary>
        /// Set when play is pressed with lives left and read by OnCallCloseDialog so the HUD stays
        /// hidden on the way into a level; reset on every enable.
        /// </summary>
        private bool enteringIngame;

        [SerializeField]
        private UIButton leaderboardsButton;

        [SerializeField]
        private EocWinStreakSelector eocWinStreakSelector;

        protected override void Setup()
        {
            // These paths must match the prefab hierarchy, or the buttons used in OnEnable will
            // not be found.
            playButton = GetUIComponent<UIButton>("Content/Panel/PlayButton");
            closeButton = GetUIComponent<UIButton>("Content/Panel/CloseButton");
        }

        protected override void OnEnable()
        {
            base.OnEnable();

            var finalLevelData = GameBoardSystem.GetFinalLevelData();
            // Two or more goals take the plural key; one or zero take the singular key.
            if (finalLevelData.Goals.Length > 1)
            {
                goalTitle.Localize(goalsLocalizationKey);
            }
            else
            {
                goalTitle.Localize(goalLocalizationKey);
            }

            BackButtonListenerSystem.OnBackButton += OnCloseButton;
            // Cleared here so a play press from an earlier showing does not keep the HUD hidden
            // when this showing closes.
            enteringIngame = false;
            playButton.AddPressedListener(OnPlayPressed, name);
            closeButton.AddPressedListener(OnCloseButton, name);
            leaderboardsButton.AddPressedListener(OnLeaderboardsButton, name);
            // The HUD stays hidden while the dialog is open; OnCallCloseDialog shows it again
            // unless a level is being entered.
            SequenceManager.Instance.SetHudAsHidden();

            // Lerp clamps the ratio to 0..1: ratio 0 keeps scale 1, ratio 1 gives ScaleForIphoneX,
            // and 0.5 lands halfway between them.
            float scale = Mathf.Lerp(1f, ScaleForIphoneX, ServiceRegistry.Get<AspectRatioService>().GetConvertedRatio());
            this.transform.localScale = Vector2.one * scale;

            ShowWinStreak();
        }

        private void ShowWinStreak()
        {
            // Shows the stored streak plus one, capped at 3: a stored 0 shows 1, and a stored 2 or
            // more shows 3.
            int currentStreak = ServiceLocator.UserState.EndOfContent.WinStreak+1;
            currentStreak = Mathf.Min(currentStreak, 3);
            eocWinStreakSelector.SetWinStreak(currentStreak);
        }

        private void OnCloseButton()
        {
            OnCallCloseDialog(true);
        }

        private void OnDisable()
        {
            BackButtonListenerSystem.OnBackButton -= OnCloseButton;
            // These calls drop every listener on the buttons, undoing the adds made in OnEnable.
            playButton.RemoveAllPressedListeners();
            closeButton.RemoveAllPressedListeners();
            leaderboardsButton.RemoveAllPressedListeners();
        }

        private void OnPlayPressed()
        {
            // The flag must be set before the close call, because OnCallCloseDialog reads it to
            // decide whether to restore the HUD.
            enteringIngame = GameData.Lives > 0;
            OnCallCloseDialog(true);

            if (GameData.Lives > 0)
            {
                enteringIngame = true;
                // The play handler is attached to OnDialogClosed rather than called directly, so
                // it runs when the dialog reports it has closed.
                OnDialogClosed += GameManager.Instance.OnPlayPressed;
            }
            else
            {
                // With no lives the flag stayed false, so the close above restored the HUD before
                // the lives dialog opens.
                UIManager.Instance.OpenDialog<HeartDialog>();
            }
        }

        /// <summary>
        /// The isManual argument is not passed on; the base method is called with its own default.
        /// </summary>
        public override void OnCallCloseDialog(bool isManual = true)
        {
            if (!enteringIngame)
            {
                SequenceManager.Instance.SetHudAsVisible();
            }
            base.OnCallCloseDialog();
        }

        private void OnLeaderboardsButton()
        {
            // Closing first restores the HUD; EocLeaderboardDialog then hides it again in its own
            // OnEnable.
            OnCallCloseDialog(true);
            UIManager.Instance.OpenDialog<EocLeaderboardDialog>();
        }
    }

    /// <summary>
    /// The state entity created in OnEnable registers this dialog as a listener, so
    /// OnLivesTransactionSuccessfull is called when a lives purchase succeeds.
    /// </summary>
    public class HeartDialog : BaseDialog, ILivesTransactionSuccessfullListener
    {
        [SerializeField]
        private TextMeshProUGUI refillText;
        [SerializeField]
        private TextMeshProUGUI heartTitleText;
        [SerializeField]
        private TextMeshProUGUI livesText;
        [SerializeField]
        private TextMeshProUGUI livesFullText;
        [SerializeField]
        private TextMeshProUGUI askFriendText;
        [SerializeField]
        private TextMeshProUGUI comingSoonText;
        [SerializeField]
        private TextMeshProUGUI sendLivesText;
        [SerializeField]
        private UIButton closeButton;
        [SerializeField]
        private UIButton refillButton;
        [SerializeField]
        private UIButton askButton;
        [SerializeField]
        private UIButton sendButton;
        [SerializeField]
        private GameObject livesAreFullTextGroup;
        [SerializeField]
        private GameObject livesInfoGameObject;
        [SerializeField]
        private GameObject refillGroup;

        /// <summary>
        /// Created on each enable and destroyed on each disable, so the listener is only registered
        /// while the dialog is shown.
        /// </summary>
        private StateEntity transactionEntityListener;
        /// <summary>
        /// Set when ask is pressed by a player who is not in a clan; OnDisable reads it after the
        /// close and opens the clans tutorial popup.
        /// </summary>
        private bool pendingClanPopup;

        /// <summary>
        /// Every reference is serialized, so no lookup is needed here.
        /// </summary>
        protected override void Setup()
        {
        }

        protected override void OnEnable()
        {
            base.OnEnable();

            BackButtonListenerSystem.OnBackButton += OnCloseButton;
            closeButton.AddPressedListener(OnCloseButton, name);
            refillButton.AddPressedListener(OnRefillButton, name);
            // The ask and send buttons share one handler, and both are added without the name
            // argument the other buttons pass.
            askButton.AddPressedListener(OnAskFriend);
            sendButton.AddPressedListener(OnAskFriend);
            SetView();
            // Only the top of the HUD shows while this dialog is open; OnDisable animates the full
            // HUD back.
            SequenceManager.Instance.AnimateHUDVisibility(OutgameHudState.TopVisibleWitoutSettings, false);

            transactionEntityListener = Contexts.sharedInstance.state.CreateEntity();
            transactionEntityListener.AddLivesTransactionSuccessfullListener(this);

            float scale = Mathf.Lerp(1f, ScaleForIphoneX, ServiceRegistry.Get<AspectRatioService>().GetConvertedRatio());
            this.transform.localScale = Vector2.one * scale;
        }

        protected void OnDisable()
        {
            BackButtonListenerSystem.OnBackButton -= OnCloseButton;
            closeButton.RemovePressedListener(OnCloseButton);
            refillButton.RemovePressedListener(OnRefillButton);
            askButton.RemovePressedListener(OnAskFriend);
            sendButton.RemovePressedListener(OnAskFriend);
            transactionEntityListener.Destroy();
            SequenceManager.Instance.AnimateHUDVisibility(OutgameHudState.Visible, false);

            // The flag is cleared before the popup is queued, so a later disable does not open the
            // popup again.
            if (pendingClanPopup)
            {
                pendingClanPopup = false;
                
                IAsyncService asyncService = ServiceLocator.Get<IAsyncService>();
                // The popup opens on the next frame, after this dialog has finished disabling.
                asyncService.OnNextFrame(() =>
                {
                    UIManager.Instance.OpenPopup<ClansTutorialPopup>();
                });
            }

        }

        private void OnCloseButton()
        {
            OnCallCloseDialog(true);
        }

        private void OnWatchVideo()
        {
        }

        private void OnAskFriend()
        {
            // This value is only used by the inbox check below.
            bool isFull = GameData.Lives >= GameData.HeartsConfig.maxLives;

            // The checks run in order. Clans off does nothing. Clans locked shows a message. Gifts
            // waiting while lives are not full opens the inbox. Having no clan closes the dialog
            // and queues the tutorial popup. Otherwise the clans home dialog opens.
            if (!ClansAdminService.ClansEnabled)
            {
                return;
            }

            if (!ClansAdminService.ClansUnlocked)
            {
                ShowMessagePopup("HEARTS_UNLOCK_CLUBS", "REACH_L5_TO_UNLOCK_CLUBS");
                return;
            }

            // For example, with 2 gift messages and lives below the maximum the inbox opens; with
            // full lives the press falls through to the clan checks.
            if (ServiceRegistry.Get<ClansInboxService>().GiftMessageCount > 0 && !isFull)
            {
                OnCallCloseDialog(true);
                UIManager.Instance.OpenDialog<InboxDialog>();
                return;
            }

            if (ServiceRegistry.Get<ClansAdminService>().PlayerInClan == false)
            {
                pendingClanPopup = true;
                OnCallCloseDialog(true);
                return;
            }

            OnCallCloseDialog();
            IDialog dialog = UIManager.Instance.OpenDialog<ClansHomeDialog>(true);

            // The tabbed view is told to start on its first tab.
            dialog.DoAs<ClansTabbedDialog>((tabbed) =>
            {
                tabbed.StartWithTab(0);
            });
        }

        private void ShowMessagePopup(string title, string message)
        {
            UniversalPopup popup = UIManager.Instance.OpenPopup<UniversalPopup>() as UniversalPopup;
            ITranslationService translate = ServiceLocator.TranslationService;

            // The popup content is not set on the popup object; it goes through this state entity
            // as UniversalPopupData.
            StateEntity messageEntity = Contexts.sharedInstance.state.CreateEntity();
            // The clans config's minClansLevel is the format argument for the unlock message.
            int maxLevel = ServiceLocator.Config.Get<AldeTix.Core.Service.Config.ClansConfig>().minClansLevel;

            UniversalPopupInfo info = new UniversalPopupInfo()
            {
                Mode = UniversalPopupInfo.UniversalPopupMode.OkCross,
                IsBackgroundClickable = true,
                Title = translate.Translate(title),
                Description = translate.Translate(message, new object[] { maxLevel }),
                YesText = translate.Translate("btnOk")
            };

            messageEntity.AddUniversalPopupData(info);
        }

        private void SetView()
        {
            ITranslationService translate = ServiceLocator.TranslationService;

            heartTitleText.text = translate.Translate("LivesTiles");
            askFriendText.text = translate.Translate("AskFriend");
            comingSoonText.text = translate.Translate("ComingSoon");
            sendLivesText.text = translate.Translate("SendLives");
            // Three groups depend on lives against the maximum. With a maximum of 5 and 3 lives,
            // the info and refill groups show and the full-lives text is hidden; at 5 lives it is
            // the other way round.
            livesInfoGameObject.SetActive(GameData.Lives < GameData.HeartsConfig.maxLives);

            string format = translate.Translate("RefillTitle");
            string refillCost = StringHelper.GetFormattedValue(GameData.HeartsConfig.heartRefillCost);
            refillText.text = string.Format(format, refillCost);
            refillGroup.SetActive(GameData.Lives < GameData.HeartsConfig.maxLives);
            livesAreFullTextGroup.SetActive(GameData.Lives >= GameData.HeartsConfig.maxLives);

            // The coming-soon text is cleared when clans are enabled.
            if (ClansAdminService.ClansEnabled)
            {
                comingSoonText.text = string.Empty;
            }
        }

        /// <summary>
        /// Catches lives reaching the maximum while the dialog is open. On the first step at full,
        /// the info group hides and the method returns. On the next step, the refill group swaps
        /// for the full-lives text. After that, only the texts below are rewritten.
        /// </summary>
        private void FixedUpdate()
        {
            if (GameData.Lives >= GameData.HeartsConfig.maxLives)
            {
                if (livesInfoGameObject.activeInHierarchy)
                {
                    livesInfoGameObject.SetActive(false);
                    return;
                }
                else if (refillGroup.activeInHierarchy)
                {
                    refillGroup.SetActive(false);
                    livesAreFullTextGroup.SetActive(true);
                }
            }

            // Both texts are translated and formatted again on every fixed step, using the game
            // manager's heart timer minutes and seconds.
            livesFullText.text = ServiceLocator.TranslationService.Translate("LivesFull");
            string formatTimer = ServiceLocator.TranslationService.Translate("LivesTimer");
            livesText.text = string.Format(
                    formatTimer,
                    GameManager.Instance.HeartTimer.Minutes.ToString(),
                    GameManager.Instance.HeartTimer.Seconds.ToString()
            );
        }

        private void OnRefillButton()
        {
            int refillCost = GameData.HeartsConfig.heartRefillCost;
            int currentCoins = GameData.Coins;
            // Having exactly the refill cost is enough; one coin less opens the coins dialog, with
            // OnCloseButton passed as its callback.
            if (currentCoins < refillCost)
            {
                AldeTix.Scripts.CoinsDialogHelper.ShowDialogIfPossible(null, true, OnCloseButton);
                return;
            }

            CreateTransaction(refillCost);
        }

        private void CreateTransaction(int cost)
        {
            StateEntity transaction = Contexts.sharedInstance.state.CreateEntity();
            transaction.isTransaction = true;
            // Buys the missing lives up to the maximum: with a maximum of 5 and 2 lives, the
            // transaction buys 3.
            transaction.AddBoughtLives(GameData.HeartsConfig.maxLives - GameData.Lives);
            transaction.AddSoftCurrencyPrice(cost, GameData.CurrencyTypes.COINS.ToString());
            // Begin is flagged last, after the lives and price are attached to the entity.
            transaction.isTransactionBegin = true;
        }

        /// <summary>
        /// A successful purchase calls the briefing dialog through the game manager.
        /// </summary>
        public void OnLivesTransactionSuccessfull(StateEntity entity)
        {
            GameManager.Instance.CallBriefingDialog();
        }
    }
}
