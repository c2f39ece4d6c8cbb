/*
 * Dialog that shows three localized quest-loop hints with a single close button. On enable it
 * hooks the back and close buttons to closing, hides the HUD and sets the texts before running the
 * base enable. Its post-enable step fades the canvas in and emits the dialog-opened sound.
 * Disabling removes the hooks and shows the HUD again.
 */
namespace AldeTix.Map.UI
{
    using DG.Tweening;
    using VelvoVik.Core.Service;
    using Core.Service.State;
    using TMPro;
    using UnityEngine;
    using UnityEngine.SceneManagement;
    using UnityEngine.UI;
    
    public class QuestNoStarDialog : BaseDialog
    {
        [SerializeField] private UIButton closeButton;
        [SerializeField] private TextMeshProUGUI gameLoopEarnEnergyText;
        [SerializeField] private TextMeshProUGUI gameLoopFinishTastText;
        [SerializeField] private TextMeshProUGUI gameLoopBeatLevelsText;

        protected override void Setup()
        {
        }

        protected override void OnEnable()
        {
            BackButtonListenerSystem.OnBackButton += OnCloseButton;
            
            closeButton.AddPressedListener(OnCloseButton, name);
            Singleton<SequenceManager>.Instance.SetHudAsHidden();

            ITranslationService translationService = ServiceLocator.TranslationService;
            gameLoopBeatLevelsText.text = translationService.Translate("QuestLoopBeatLevel");
            gameLoopEarnEnergyText.text = translationService.Translate("QuestLoopEarnEnergy");
            gameLoopFinishTastText.text = translationService.Translate("QuestLoopFinishTask");

            // The base enable runs last, after the texts are in place.
            base.OnEnable();
        }
        
        protected override void OnPostEnable()
        {
            // Alpha is set to zero first so the fade always starts from invisible; the fade lasts
            // 0.1 seconds less than the dialog duration and calls OnStartComplete when done.
            base.GetComponent<CanvasGroup>().alpha = 0;
            base.GetComponent<CanvasGroup>().DOFade(1f, BaseDialog.dialogOptions.duration - 0.1f).OnComplete(OnStartComplete);
            Selrolor.Helpers.GenericEventHandlerHelper.Fire(BaseDialog.OnDialogStateChangedSoundToEmit, false, new[] { "OnDialogOpened" });
        }

        private void OnDisable()
        {
            BackButtonListenerSystem.OnBackButton -= OnCloseButton;
            
            // Removes only this handler rather than clearing every listener on the button.
            closeButton.RemovePressedListener(OnCloseButton);
            Singleton<SequenceManager>.Instance.SetHudAsVisible();
        }

        private void OnCloseButton()
        {
            OnCallCloseDialog();
        }

        private void OnAcceptPressed()
        {
            OnCallCloseDialog();

            if (GameData.IsCurrentLevelAvailable())
            {
                Singleton<GameManager>.Instance.CallBriefingDialog();
            }
            else
            {
                Singleton<UIManager>.Instance.OpenPopup<NoMoreLevelsPopup>();
            }
        }
    }   
}
