/*
 * Shows the level-failed screen with translated labels and a title that reads either the EOC title
 * or "Level" plus the current level number. Replay hands control to GameManager.ReplayLevel. A
 * manual close, from the button or the back key, subscribes GoToMap to OnDialogClosed. GoToMap
 * then requests board destruction and loads the map scene, or the ingame scene when ServiceLocator
 * is not initialized.
 */
using AldeTix.Core.Service.State;
using AldeTix.Services;
using TMPro;
using Facebook.Unity;
using UnityEngine;
using UnityEngine.Serialization;
using AldeTix.Scripts;

namespace AldeTix.Ingame.UI
{
    public class LevelFailedDialog : BaseDialog
    {
        [SerializeField] UIButton closeButton;
        [SerializeField] UIButton acceptButton;
        [SerializeField] TextMeshProUGUI levelText;
        [SerializeField] TextMeshProUGUI goalText;
        [SerializeField] TextMeshProUGUI selectBoostersText;
        [SerializeField] TextMeshProUGUI levelBeginText;

        protected override void Awake()
        {
            base.Awake();
        }

        protected override void Setup()
        {
            // Fixed labels are translated once in Setup, while the level title is set on every
            // enable because the level and EOC state can change between openings.
            var translationService = ServiceLocator.TranslationService;
            goalText.text = translationService.Translate("Goal");
            selectBoostersText.text = translationService.Translate("SelectBoosters");
            levelBeginText.text = translationService.Translate("LevelBegin");
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            closeButton.AddPressedListener(OnCloseButton, name);
            acceptButton.AddPressedListener(ReplayPressed, name);

            BackButtonListenerSystem.OnBackButton += OnCloseButton;

            // When EndOfContentHelper reports EOC active, the level number is replaced by a
            // translated EOC title. Otherwise the title becomes, for example, the translation of
            // "Level" followed by " 12".
            if(EndOfContentHelper.IsEOCActive())
            {
                levelText.text = ServiceLocator.TranslationService.Translate("EocTitle");
            }
            else
            {
                levelText.text = ServiceLocator.TranslationService.Translate("Level") + " " + GameData.CurrentLevel;
            }

            var ratioService = ServiceRegistry.Get<AspectRatioService>();
            // Same aspect-ratio scaling as the other in-game dialogs: ratio 0 gives 1 and ratio 1
            // gives ScaleForIphoneX.
            float scale =  Mathf.Lerp(1, ScaleForIphoneX, ratioService.GetConvertedRatio());
            transform.localScale = Vector2.one * scale;
        }

        void OnDisable()
        {
            BackButtonListenerSystem.OnBackButton -= OnCloseButton;
            closeButton.RemoveAllPressedListeners();
            acceptButton.RemoveAllPressedListeners();
        }

        public override void OnCallCloseDialog(bool isManual = true)
        {
            // Only manual closes lead to the map. GoToMap is subscribed before the base call so it
            // is already registered whatever the base close does.
            if (isManual)
            {
                OnDialogClosed += GoToMap;
            }
            base.OnCallCloseDialog(isManual);
        }

        void OnCloseButton()
        {
            OnCallCloseDialog();
        }

        void ReplayPressed()
        {
            GameManager.Instance.ReplayLevel();
        }

        void GoToMap()
        {
            var game = Contexts.sharedInstance;
            // Creates a game-state entity flagged isDestroyBoard before the scene load starts.
            GameStateEntity destroyedBoardEntity = game.gameState.CreateEntity();
            destroyedBoardEntity.isDestroyBoard = true;

            // Chooses the target scene from ServiceLocator.Initialized: MapScene when true, Ingame
            // when false.
            if (ServiceLocator.Initialized)
            {
                ServiceRegistry.Get<SceneTransitionService>().StartLoading(SRScenes.MapScene.name);
            }
            else
            {
                ServiceRegistry.Get<SceneTransitionService>().StartLoading(SRScenes.Ingame.name);
            }
        }
    }
}
