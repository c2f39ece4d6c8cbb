/*
 * Shows the quest list in an animated panel. SetupQuests rebuilds the list on every enable from
 * QuestsManager in three groups. Quests to slide out are created and animated away, displayed
 * quests are created as they stand, and quests to slide in are marked as displayed and then
 * animated in. When slide-outs are present, the slide-in waits one slide-out clip length. Two
 * flags track running slide animations, and the dialog refuses to close while either is set. When
 * no quest will be displayed, an out-of-content panel takes the list's place.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using AldeTix.Core.Service.State;
using Selrolor.Helpers;
using Selrolor.AldeTix.QuestsTool;
using AldeTix.Map.Progress;
using UnityEngine;
using UnityEngine.Serialization;
using AldeTix.Services;
using Random = UnityEngine.Random;

namespace AldeTix.Map.UI
{
    public class QuestDialog : BaseDialog
    {
        [SerializeField] AnimationClip slideInClip;
        [SerializeField] AnimationClip slideOutClip;
        [SerializeField] TaskElementNormal NormalTask;
        [SerializeField] TaskElementChained ChainedTask;
        [SerializeField] GameObject OutOfContentTask;
        [SerializeField] UIButton backButton;
        [SerializeField] RectTransform panel;

        /// <summary>
        /// Anchored y positions for the panel. The tablet value is used when AspectRatioService
        /// reports a tablet, and the other value otherwise.
        /// </summary>
        [SerializeField] int notTabletHeight = 230;
        [SerializeField] int tabletHeight = 376;

        /// <summary>
        /// Collects every task element InstantiateQuest creates.
        /// </summary>
        private List<TaskElement> tempTaskList = new List<TaskElement>();
        private RectTransform taskListRectTransform;
        private bool taskIsSlidingIn;
        private bool taskIsSlidingOut;

        /// <summary>
        /// True while either slide animation is still timed as running.
        /// </summary>
        public bool WaitForSlide { get { return taskIsSlidingIn || taskIsSlidingOut; } }

        protected override void Setup()
        {
            taskListRectTransform = this.GetUIComponent<RectTransform>("Panel/PanelImage/TaskViewPort/TaskList");
            taskIsSlidingIn = false;
            taskIsSlidingOut = false;
        }

        protected override void OnEnable()
        {
            base.OnEnable();

            SetupQuests();
            backButton.AddPressedListener(OnCloseButton);
            SequenceManager.Instance.AnimateHUDVisibility(OutgameHudState.HiddenWithProgressCurrencyVisible);

            BackButtonListenerSystem.OnBackButton += OnBackButton;
        }

        private void OnCloseButton()
        {
            OnCallCloseDialog(true);
        }

        protected override void OnPostEnable()
        {
            // Keeps the dialog's own anchored x and replaces only y with the device-dependent
            // height.
            panel.anchoredPosition = ServiceRegistry.Get<AspectRatioService>().IsDeviceATablet()
                    ? new Vector2(rectTransform.anchoredPosition.x, tabletHeight)
                    : new Vector2(rectTransform.anchoredPosition.x, notTabletHeight);

            Vector2 scale = Vector2.one * (ServiceRegistry.Get<AspectRatioService>().IsDeviceIphoneX() ? ScaleForIphoneX : 1);
            // The fade starts at alpha 0 and ends slightly before the punch-scale finishes. For
            // example, a duration of 0.5 fades over 0.4 seconds.
            GetComponent<CanvasGroup>().alpha = 0;
            GetComponent<CanvasGroup>().DOFade(1, dialogOptions.duration - 0.1f);
            panel.localScale = scale;
            // OnStartComplete is deferred until the punch-scale tween completes.
            rectTransform.DOPunchScale(dialogOptions.punchSize, dialogOptions.duration, dialogOptions.vibrato, dialogOptions.elasticity).OnComplete(OnStartComplete);

            GenericEventHandlerHelper.Fire(OnDialogStateChangedSoundToEmit, false, new[] { "OnDialogOpened" });
        }

        private void OnBackButton()
        {
            // The back key is ignored during a tutorial so it cannot close the dialog mid-step.
            if (UIManager.Instance.IsInTutorial)
            {
                return;
            }
            
            OnCloseButton();
        }

        void OnDisable()
        {
            BackButtonListenerSystem.OnBackButton -= OnBackButton;
            taskIsSlidingIn = false;
            taskIsSlidingOut = false;
            backButton.RemoveAllPressedListeners();

            // Keeps the HUD hidden while QuestsTool is playing. Otherwise it restores the HUD
            // hidden on enable.
            if(!QuestsTool.Instance.IsPlaying)
            {
                SequenceManager.Instance.AnimateHUDVisibility(OutgameHudState.Visible);
            }
        }

        public override void OnCallCloseDialog(bool isManual = true)
        {
            // Close requests during a slide are dropped, not queued, so the player must close
            // again once animations finish.
            if (!taskIsSlidingIn && !taskIsSlidingOut)
                base.OnCallCloseDialog();
        }

        public void SetupQuests()
        {
            // Clears earlier elements first, so repeated enables do not stack duplicate tasks.
            RemoveAllQuests();
            if (!ServiceRegistry.Get<QuestsService>().QuestWillBeDisplayed())
            {
                ShowOutOfQuestsPanel();
                return;
            }
            SetUpToSlideOutQuests();
            SetUpDisplayedQuests();
            List<string> toSlideInQuests = QuestsManager.Instance.GetToSlideInQuestIds();

            // Slides in at once when the list has no children or nothing new arrives. Otherwise it
            // waits for the slide-out to finish first. In both cases the quests are marked
            // displayed before any animation starts.
            if (taskListRectTransform.childCount == 0 || toSlideInQuests.Count == 0)
            {
                SetLogicOfSlideInQuestsAssDisplayed(toSlideInQuests);
                SetUpSlideInQuests(toSlideInQuests);
            }
            else
            {
                SetLogicOfSlideInQuestsAssDisplayed(toSlideInQuests);
                StartCoroutine(WaitTaskSlideOutAnimationclipLenghTime(toSlideInQuests));
            }
        }

        private void ShowOutOfQuestsPanel()
        {
            var panel = Instantiate(OutOfContentTask, taskListRectTransform.transform, false);
        }

        private void RemoveAllQuests()
        {
            for (int i = 0; i < taskListRectTransform.transform.childCount; i++)
            {
                Destroy(taskListRectTransform.GetChild(i).gameObject);
            }
        }

        private void SetUpToSlideOutQuests()
        {
            List<string> toSlideOutQuests = QuestsManager.Instance.GetToSlideOutQuestIds();
            // The completion sound plays once for the whole batch, not once per quest.
            if (toSlideOutQuests.Count > 0)
            {
                AudioController.PlaySound(false,"SFX_Task_Complete");
            }
            for (int i = 0; i < toSlideOutQuests.Count; i++)
            {
                QuestDescription data = QuestsTool.Instance.QuestsInfoProvider.GetDescription(toSlideOutQuests[i]);

                TaskElement task = InstantiateQuest(data);
                if (task != null)
                {
                    // Each sliding-out task starts its own timer of the same length. The flag
                    // clears when the first timer ends, which is when all of them end.
                    taskIsSlidingOut = true;
                    StartCoroutine(WaitForSlideOutCor());
                    // GetComponent on the returned element finds the same TaskElement, because
                    // InstantiateQuest already returns it.
                    task.GetComponent<TaskElement>().SlideOut();
                }
            }
        }

        private IEnumerator WaitForSlideOutCor()
        {
            yield return new WaitForSeconds(slideOutClip.length);
            taskIsSlidingOut = false;
        }

        private void SetUpDisplayedQuests()
        {
            List<QuestDescription> displayedQuests = QuestsManager.Instance.GetDisplayedQuests();
            for (int i = 0; i < displayedQuests.Count; i++)
            {
                QuestDescription data = displayedQuests[i];
                InstantiateQuest(data);
            }
        }

        private IEnumerator WaitTaskSlideOutAnimationclipLenghTime(List<string> toSlideInQuests)
        {
            // The wait equals the slide-out clip length, so new tasks appear only after old ones
            // have left.
            yield return new WaitForSeconds(slideOutClip.length);
            SetUpSlideInQuests(toSlideInQuests);
        }

        private void SetLogicOfSlideInQuestsAssDisplayed(List<string> toSlideInQuests)
        {
            for (int i = 0; i < toSlideInQuests.Count; i++)
            {
                QuestDescription data = QuestsTool.Instance.QuestsInfoProvider.GetDescription(toSlideInQuests[i]);
                // Marks quests as displayed to the player before they are drawn, so the next
                // SetupQuests call no longer lists them as slide-ins.
                QuestsManager.Instance.MarkQuestAsDisplayedToPlayer(data.Id);
            }
        }

        private void SetUpSlideInQuests(List<string> toSlideInQuests)
        {
            // When no quest will be displayed, the out-of-content panel slides in after one
            // slide-out clip length.
            if (!ServiceRegistry.Get<QuestsService>().QuestWillBeDisplayed())
            {
                StartCoroutine(SlideInOutOfContentPanel());
            }

            // The sliding-in flag is also set for the out-of-content panel, so closing is blocked
            // while it animates.
            if (toSlideInQuests.Count > 0 || !ServiceRegistry.Get<QuestsService>().QuestWillBeDisplayed())
            {
                taskIsSlidingIn = true;
                StartCoroutine(TaskIsSlidingInCoroutine());
            }

            for (int i = 0; i < toSlideInQuests.Count; i++)
            {
                QuestDescription data = QuestsTool.Instance.QuestsInfoProvider.GetDescription(toSlideInQuests[i]);

                TaskElement task = InstantiateQuest(data);
                if (task != null)
                {
                    task.GetComponent<TaskElement>().SlideIn();
                }
            }
        }

        private IEnumerator SlideInOutOfContentPanel()
        {
            yield return new WaitForSeconds(slideOutClip.length);
            var panel = Instantiate(OutOfContentTask, taskListRectTransform.transform, false);
            panel.GetComponent<OutOfQuestsTaskElement>().SlideIn();
        }

        private IEnumerator TaskIsSlidingInCoroutine()
        {
            // After one slide-in clip length, the flag clears and the new-task sound plays.
            yield return new WaitForSeconds(slideInClip.length);
            taskIsSlidingIn = false;
            AudioController.PlaySound(false,"SFX_Task_New");
        }

        public TaskElement InstantiateQuest(QuestDescription data)
        {
            // A missing description yields no element. Callers check for null before animating.
            if (data == null)
            {
                return null;
            }

            // More than one step makes a chained task. For example, StepsTotal 3 creates
            // ChainedTask, while 1 creates NormalTask.
            if (data.StepsTotal > 1)
            {
                var task = Instantiate(ChainedTask, taskListRectTransform.transform, false);
                task.SetupData(this, data);
                tempTaskList.Add(task);
                return task;
            }

            TaskElementNormal taskElementNormal =
                Instantiate(NormalTask, taskListRectTransform.transform, false);
            taskElementNormal.SetupData(this, data);
            tempTaskList.Add(taskElementNormal);

            return taskElementNormal;
        }
    }
}
