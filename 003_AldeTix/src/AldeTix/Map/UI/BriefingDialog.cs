/*
 * Pre-level briefing dialog. When enabled, it fills its translated labels and hooks the back, play
 * and close buttons. It also hides the HUD, creates a game entity that listens for
 * powerup-tutorial events, and shows the level number. OnDisable removes all of these hooks again.
 * Play closes the dialog and then either starts the level via OnDialogClosed or opens HeartDialog
 * when no lives are left. Closing without going in-game fires a static event and brings the HUD
 * back. While a tutorial is active, both play and close are ignored.
 */
using DG.Tweening;
using Selrolor.Helpers;
using AldeTix.Core.Service.State;
using Aldetix.Taxonomy;
using AldeTix.Scripts;
using TMPro;
using AldeTix.Services;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Map.UI
{
    public class BriefingDialog : BaseDialog, ITutorialPowerupShowListener
    {
        /// <summary>
        /// Static events raised for outside listeners when the briefing opens and when it closes
        /// without entering the level.
        /// </summary>
        public static GenericAction OnBriefingPopupOpen;
        public static GenericAction OnBriefingPopupClosedWithoutGoingToIngame;

        private UIButton playButton, closeButton;
        private BoosterMediator boosterMediator1, boosterMediator2, boosterMediator3;
        private TextMeshProUGUI levelText;

        /// <summary>
        /// Reset to false on each enable, so a reopened dialog never inherits the flag from a
        /// previous play.
        /// </summary>
        bool enteringIngame;

        [SerializeField] private GameObject tutorialBlocker;
        [SerializeField] private Button tutorialBlockerButton;

        [SerializeField]
        TextMeshProUGUI goalText;
        [SerializeField]
        TextMeshProUGUI selectBoostersText;
        [SerializeField]
        TextMeshProUGUI levelBeginText;

        private TutorialSequencePopup tutorialSequencePopup;
        /// <summary>
        /// A fresh entity is created on every enable and flagged destroyed on disable, linking
        /// tutorial powerup events to this dialog's lifetime.
        /// </summary>
        private GameEntity powerupTutorialEntity;

        protected override void Setup()
        {
            // Controls are looked up by hierarchy path, so renaming or moving these objects in the
            // prefab breaks the lookup.
            levelText = GetUIComponent<TextMeshProUGUI>("Content/Panel/ribbon/LevelText");

            playButton = GetUIComponent<UIButton>("Content/Panel/PlayButton");
            closeButton = GetUIComponent<UIButton>("Content/Panel/CloseButton");
        }

        private void SetTexts()
        {
            var translationService = ServiceLocator.TranslationService;
            goalText.text = translationService.Translate("Goal");
            selectBoostersText.text = translationService.Translate("SelectBoosters");
            levelBeginText.text = translationService.Translate("LevelBegin");
        }

        protected override void OnEnable()
        {
            base.OnEnable();

            SetTexts();

            // Every subscription made here is undone in OnDisable, which keeps handlers from
            // piling up across reopenings.
            BackButtonListenerSystem.OnBackButton += OnCloseButton;

            enteringIngame = false;
            playButton.AddPressedListener(OnPlayPressed,           name);
            closeButton.AddPressedListener(OnCloseButton,          name);
            
            OnBriefingPopupOpen.Fire();
            SequenceManager.Instance.SetHudAsHidden();

            GameEntity targetEntity = Contexts.sharedInstance.game.CreateEntity();
            powerupTutorialEntity = targetEntity;
            powerupTutorialEntity.AddTutorialPowerupShowListener(this);

            tutorialBlockerButton.onClick.AddListener(OnTutorialClicked);

            SetLevel(GameData.CurrentLevel);
            GameData.OnMaxLevelChanged += SetLevel;

            // Mathf.Lerp clamps t to 0..1. A converted ratio of 0 keeps scale 1, 1 gives
            // ScaleForIphoneX, and 0.5 lands halfway.
            var scale = Mathf.Lerp(
                1,
                ScaleForIphoneX,
                ServiceRegistry.Get<AspectRatioService>().GetConvertedRatio());
            transform.localScale = Vector2.one * scale;
        }

        void OnCloseButton()
        {
            OnCallCloseDialog();
        }

        void OnDisable()
        {
            BackButtonListenerSystem.OnBackButton -= OnCloseButton;

            playButton.RemoveAllPressedListeners();
            closeButton.RemoveAllPressedListeners();

            // The isEnabled check skips entities that are no longer enabled.
            if (powerupTutorialEntity.isEnabled)
            {
                powerupTutorialEntity.isDestroyed = true;
            }
            powerupTutorialEntity = null;

            tutorialBlockerButton.onClick.RemoveListener(OnTutorialClicked);
            GameData.OnMaxLevelChanged -= SetLevel;
        }

        void SetLevel(int level)
        {
            // During end of content the level number is replaced by the translated EOC title.
            if (EndOfContentHelper.IsEOCActive())
            {
                levelText.text = ServiceLocator.TranslationService.Translate("EocTitle");
            }
            else
            {
                levelText.text = ServiceLocator.TranslationService.Translate("Level") + " " + level;
            }
        }

        void OnPlayPressed()
        {
            if (TutorialHelper.IsTutorialActive() == true)
            {
                return;
            }

            // enteringIngame is set before closing, so the close path skips the "closed
            // without ingame" event and the HUD restore when play follows.
            enteringIngame = GameData.Lives > 0;
            OnCallCloseDialog();

            // With no lives, enteringIngame stays false, so the close above already fired the
            // "closed without ingame" event and restored the HUD before the heart dialog opens.
            if (GameData.Lives > 0)
            {
                OnDialogClosed += GameManager.Instance.OnPlayPressed;
            }
            else
            {
                UIManager.Instance.OpenDialog<HeartDialog>(true);
            }
        }

        public override void OnCallCloseDialog(bool isManual = true)
        {
            if (TutorialHelper.IsTutorialActive() == true)
            {
                return;
            }

            if (!enteringIngame)
            {
                OnBriefingPopupClosedWithoutGoingToIngame.Fire();
                SequenceManager.Instance.SetHudAsVisible();
            }

            base.OnCallCloseDialog();
        }

        /// <summary>
        /// Listener callback for the entity created in OnEnable. Active shows the input blocker
        /// and, if the entity carries a dialog id, the tutorial dialog. Inactive hides the blocker
        /// and closes any tutorial popup that was opened.
        /// </summary>
        public void OnTutorialPowerupShow(GameEntity entity, bool active)
        {
            tutorialBlocker.SetActive(active);

            if (active == true)
            {
                if (entity.hasTutorialDialogId == true)
                {
                    ShowTutorialDialog(entity);
                }
            }
            else
            {
                if (tutorialSequencePopup == null)
                {
                    return;
                }

                tutorialSequencePopup.OnCallClosePopup();
            }
        }

        private void OnTutorialClicked()
        {
            // A tap on the blocker is reported by creating an entity flagged TutorialPowerupDone
            // rather than by a direct call.
            GameEntity targetEntity = Contexts.sharedInstance.game.CreateEntity();
            targetEntity.isTutorialPowerupDone = true;   
        }

        private void ShowTutorialDialog(GameEntity e)
        {
            // If no popup is returned, nothing is shown and the field stays null, so the inactive
            // branch later returns early.
            tutorialSequencePopup = TutorialManager.Instance.GetTutorialSequencePopup();

            if (tutorialSequencePopup != null)
            {
                tutorialSequencePopup.SetBlockClosing(true, false);
                tutorialSequencePopup.ShowDialog(e.tutorialDialogId.Id, false, false, false, TutorialSequencePopUpShowType.FromTop);
            }
        }
    }
}
