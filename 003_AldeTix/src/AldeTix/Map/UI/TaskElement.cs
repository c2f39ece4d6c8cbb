/*
 * Abstract base for one quest card in the quest dialog. SetupData stores the quest description,
 * reads the start time for timed quests, translates the title and then calls Setup. Setup finds
 * the child widgets by path and loads the icon. Pressing accept first passes checks on the
 * dialog's slide state, content bundles and loaded scenes. Any failed check opens a UniversalPopup
 * by creating a state entity with its data. When all checks pass, the subclass coroutine runs.
 * After a quest is done, SlideOut plays the exit animation, marks the quest finished and
 * deactivates the card once the clip ends, which makes OnDisable destroy it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using Selrolor.Helpers;
using Selrolor.AldeTix.QuestsTool;
using AldeTix.Map.Progress;
using AldeTix.Services;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace AldeTix.Map.UI
{
    public abstract class TaskElement : BaseUI
    {
        private const string QUESTS_ICONS_PATH = "Sprites/QuestIcons/";

        private const string SLIDE_IN_ANIMATION_KEY = "slideIn";
        private const string SLIDE_OUT_ANIMAITON_KEY = "slideOut";

        private const float ACCEPT_BUTTON_PUNCH_SCALE = 0.1f;
        private const float ACCEPT_BUTTON_PUNCH_TIME = 0.2f;

        [SerializeField] private AnimationClip slideOutClip;

        /// <summary>
        /// Raised on each slide-out with false and the sound id "OnTickDrawn", so listeners can
        /// play the tick sound.
        /// </summary>
        public static GenericAction<bool, string[]> OnTaskSlidedOutSoundToEmit;

        protected int starCost;
        protected string questId;

        protected System.DateTime startTime;

        protected QuestDialog questDialog;

        protected UIButton acceptButton;
        protected TextMeshProUGUI titleText;
        protected TextMeshProUGUI timeCounterText;
        protected Image icon;

        protected QuestDescription questElementData;

        /// <summary>
        /// Set by SlideOut, so the deactivation that follows the slide-out clip destroys the object
        /// in OnDisable.
        /// </summary>
        private bool markedAsToDestroy;

        public virtual void SetupData(QuestDialog dialog, QuestDescription data)
        {
            questElementData = data;
            questDialog = dialog;
            
            starCost = data.Cost;
            questId = data.Id;

            // Only timed quests (SecondsToFinish above zero) read the user-state entry for this
            // quest id. Untimed quests keep the default start time.
            if (questElementData.SecondsToFinish > 0)
            {
                startTime = AldeTix.Core.Service.State.ServiceLocator.UserState.Quests[questId].StartTime;
            }
            titleText.text = AldeTix.Core.Service.State.ServiceLocator.TranslationService.Translate(data.SequenceId);
            // Setup runs after the data is stored, so SetupIcon sees a non-null description.
            Setup();
        }

        /// <summary>
        /// Widgets are found by fixed child paths, so the prefab hierarchy must keep these names.
        /// </summary>
        protected override void Setup()
        {
            acceptButton = GetUIComponent<UIButton>("Content/ButtonContainer/Button");
            titleText = GetUIComponent<TextMeshProUGUI>("Content/bg/Text");
            timeCounterText = GetUIComponent<TextMeshProUGUI>("Content/bg/TimeCounterText");
            icon = GetUIComponent<Image>("Content/bg/Image");
            SetupIcon();
        }

        private void SetupIcon()
        {
            // Returns early when Setup runs before SetupData has supplied data.
            if (questElementData == null)
                return;
            
            var iconId = questElementData.IconId;
            Sprite sprite = Resources.Load<Sprite>(QUESTS_ICONS_PATH + iconId);
            if (sprite == null)
            {
                Debug.LogError("Didn't find quest icon with id " + iconId + " trying fallback id");
                // Fallback name built from the quest id. For questId "12", the path tried is
                // "Sprites/QuestIcons/Quest_12".
                iconId = "Quest_" + questId;
                sprite = Resources.Load<Sprite>(QUESTS_ICONS_PATH + iconId);
            }
            
            if (sprite != null)
            {
                icon.sprite = sprite;
                // Resizes the image to the sprite's own pixel size.
                icon.SetNativeSize();
            }
            else
            {
                Debug.LogError("Didn't find quest icon with id " + iconId);
            }
        }

        /// <summary>
        /// acceptButton must already be assigned by Setup when the card is enabled, or this call
        /// has nothing to attach to.
        /// </summary>
        void OnEnable()
        {
            acceptButton.AddPressedListener(OnAcceptPressed);
        }

        void OnDisable()
        {
            acceptButton.RemoveAllPressedListeners();

            // Deactivation at the end of the slide-out clip ends here, so the finished card is
            // removed instead of left hidden.
            if (markedAsToDestroy)
            {
                Destroy(gameObject);
            }
        }

        private void OnAcceptPressed()
        {
            // Presses are ignored while the dialog is still waiting for a slide animation.
            if (questDialog.WaitForSlide)
            {
                return;
            }

            if (!AreRequiredBundlesAvailable())
            {
                if (IsInternetAvailable())
                {
                    // The popup is opened before the data entity is created, so its OnEnable has
                    // already registered the listener that receives this data.
                    Singleton<UIManager>.Instance.OpenPopup<UniversalPopup>();
                    StateEntity stateEntity = Contexts.sharedInstance.state.CreateEntity();
                    var popupData = new UniversalPopupInfo();
                    popupData.Mode = UniversalPopupInfo.UniversalPopupMode.YesNo;
                    popupData.IsBackgroundClickable = true;
                    popupData.Title = "@More Content@";
                    popupData.Description = "@Would you like to download more content to continue playing?@";
                    popupData.YesText = "@Download@";
                    popupData.NoText = "@Later@";
                    popupData.OnYesButtonEvent = () => ServiceRegistry.Get<SceneTransitionService>().StartLoading(SRScenes.MapScene.name);
                    stateEntity.AddUniversalPopupData(popupData);
                }
                else
                {
                    Singleton<UIManager>.Instance.OpenPopup<UniversalPopup>();
                    StateEntity stateEntity = Contexts.sharedInstance.state.CreateEntity();
                    var popupData = new UniversalPopupInfo();
                    popupData.Mode = UniversalPopupInfo.UniversalPopupMode.OkCross;
                    popupData.IsBackgroundClickable = true;
                    popupData.Title = "@Check Connection@";
                    popupData.Description = "@Internet connection required to download more content@";
                    popupData.YesText = "@Ok@";
                    stateEntity.AddUniversalPopupData(popupData);
                }
                return;
            }

            // If any scene the map needs is not loaded, the player is offered a reload of the map
            // scene instead of starting the quest.
            if (!AreRequiredScenesLoaded())
            {
                Singleton<UIManager>.Instance.OpenPopup<UniversalPopup>();
                StateEntity stateEntity = Contexts.sharedInstance.state.CreateEntity();
                var popupData = new UniversalPopupInfo();
                popupData.Mode = UniversalPopupInfo.UniversalPopupMode.YesNo;
                popupData.IsBackgroundClickable = true;
                popupData.Title = AldeTix.Core.Service.State.ServiceLocator.TranslationService.Translate("MapReloadRequired_Title");
                popupData.Description = AldeTix.Core.Service.State.ServiceLocator.TranslationService.Translate("MapReloadRequired_Message");
                popupData.YesText = AldeTix.Core.Service.State.ServiceLocator.TranslationService.Translate("MapReloadRequired_ButtonYes");
                popupData.NoText = AldeTix.Core.Service.State.ServiceLocator.TranslationService.Translate("MapReloadRequired_ButtonNo");
                popupData.OnYesButtonEvent = () => ServiceRegistry.Get<SceneTransitionService>().StartLoading(SRScenes.MapScene.name);
                stateEntity.AddUniversalPopupData(popupData);
                return;
            }
            StartCoroutine(OnAcceptPressedCoroutine());
        }

        /// <summary>
        /// Subclasses override this with the real accept flow. The base version only waits one
        /// frame.
        /// </summary>
        protected virtual IEnumerator OnAcceptPressedCoroutine()
        {
            yield return null;
        }

        /// <summary>
        /// The cost may equal the balance: a cost of 3 with 3 stars passes.
        /// </summary>
        protected bool CheckIfCanPayStarCost()
        {
            return starCost <= GameData.Stars;
        }

        protected void OnNotEnoughCurrency()
        {
            // With a level left to play, the player is sent to that level's briefing to earn
            // stars. Otherwise the no-more-levels popup is shown.
            if (GameData.IsCurrentLevelAvailable())
            {
                OpenBriefingDialog();
            }
            else
            {
                Singleton<UIManager>.Instance.OpenPopup<NoMoreLevelsPopup>();
            }
        }

        protected void OpenBriefingDialog()
        {
            // The top dialog is closed before the level is set up, and the briefing dialog opens
            // last.
            Singleton<UIManager>.Instance.CloseLastDialog(true);

            GameData.CurrentLevel = GameData.MaxLevel; // Load next available level;
            LevelSetupHelper.SetLevelSO(); // Load MapLevelSO and LevelSO;
            //Default level goal and properties;
            LevelSetupHelper.SetGamePlayType(GamePlayType.LevelBased);
            Singleton<GameManager>.Instance.CallBriefingDialog();
        }

        protected IEnumerator MarkAsToSlideOut()
        {
            // Listeners are removed first, so repeated presses during the wait cannot start the
            // quest twice.
            acceptButton.RemoveAllPressedListeners();

            Singleton<QuestsManager>.Instance.StartQuest(questId);

            // Waits 0.1 seconds before releasing the UI block that a subclass sets with BlockUI.
            yield return new WaitForSeconds(ACCEPT_BUTTON_PUNCH_SCALE);

            UnblockUI();
        }

        public virtual void SlideOut()
        {
            GenericEventHandlerHelper.Fire(OnTaskSlidedOutSoundToEmit, false, new[] { "OnTickDrawn" });
            // The button is hidden before the slide-out, so it cannot be pressed while the card
            // leaves.
            acceptButton.gameObject.SetActive(false);
            GetComponent<Animator>().SetTrigger(SLIDE_OUT_ANIMAITON_KEY);
            Singleton<QuestsManager>.Instance.MarkQuestAsFinished(questId);
            markedAsToDestroy = true;

            StartCoroutine(DisableAfterSlidingOut());
        }

        private IEnumerator DisableAfterSlidingOut()
        {
            // The wait uses the slide-out clip's length, so deactivation, and with it destruction
            // in OnDisable, happens when the animation ends.
            yield return new WaitForSeconds(slideOutClip.length);
            gameObject.SetActive(false);
        }

        public void SlideIn()
        {
            GetComponent<Animator>().SetTrigger(SLIDE_IN_ANIMATION_KEY);
        }

        public UIButton GetButton()
        {
            return acceptButton;
        }

        protected void BlockUI()
        {
            Singleton<UIManager>.Instance.IsUIBlocked = true;
        }

        protected void UnblockUI()
        {
            Singleton<UIManager>.Instance.IsUIBlocked = false;
        }

        /// <summary>
        /// True on the last step of a chain, for example step 3 of 3.
        /// </summary>
        protected bool IsLatestQuestInChain() => questElementData.StepNumber == questElementData.StepsTotal;

        private bool IsInternetAvailable()
        {
            return Application.internetReachability != NetworkReachability.NotReachable;
        }

        private bool AreRequiredBundlesAvailable()
        {
            return true;
        }

        /// <summary>
        /// Scene names depend on whether the intro is active. A single scene that is not loaded
        /// makes the check fail.
        /// </summary>
        private bool AreRequiredScenesLoaded()
        {
            var config = new LocationLoadingConfig();
            var namesOfRequiredScenes = config.GetRequiredSceneNames(GameData.IsIntro);
            foreach (var sceneName in namesOfRequiredScenes)
            {
                if (!SceneManager.GetSceneByName(sceneName).isLoaded)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
