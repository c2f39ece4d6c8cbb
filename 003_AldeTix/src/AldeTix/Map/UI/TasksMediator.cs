/*
 * Shows the tasks button and its notification badge, which is visible while a quest notification
 * or a clans notification is pending. A finished sequence sets the quest flag after a short delay,
 * and the clans mediator reports its own state through an event. Opening the quest dialog clears
 * the quest flag. Every change goes through SetNotification, which either pops the badge in or
 * hides it.
 */
using System.Collections;
using DG.Tweening;
using Selrolor.Helpers;
using AldeTix.Scripts.Quests;
using AldeTix.Scripts.UI;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Map.UI
{
    public class TasksMediator : BaseUI
    {
        /// <summary>
        /// Static, so a pending quest notification is shared by all instances and outlives this one
        /// until the quest dialog is opened.
        /// </summary>
        private static bool questNotificationPending = false;

        [SerializeField] 
        private ClansUIMediator clansMediator;

        private UIButton taskButton;
        private CanvasGroup notificationImageCanvasGroup;
        private Transform tutorialArrow;

        private bool clansNotificationPending;

        protected override void Setup()
        {
            taskButton = GetUIComponent<UIButton>("TaskButton");
            notificationImageCanvasGroup = GetUIComponent<CanvasGroup>("TaskButton/Image");
            tutorialArrow = GetUIComponent<Transform>("tutorialArrow");
            
            SetTutorialArrow(false);
        }

        private void OnEnable()
        {
            taskButton.AddPressedListener(OnTaskPressed);
            TMP_To_Remove_SequenceFinishedDispatcherService.OnSequenceFinished +=
                ShowNotificationOnQuestFinishedWithDelay;

            clansMediator.NotificationStatusChanged += ClansNotificationChanged;
            
            SetNotification();
        }

        private void OnDisable()
        {
            taskButton.RemoveAllPressedListeners();
            TMP_To_Remove_SequenceFinishedDispatcherService.OnSequenceFinished -=
                ShowNotificationOnQuestFinishedWithDelay;
            
            clansMediator.NotificationStatusChanged -= ClansNotificationChanged;
            
            // Re-applies the badge from the flags after unsubscribing; when no flag is set, this
            // also stops a delayed show that is still waiting.
            SetNotification();
        }

        public void SetTutorialArrow(bool active)
        {
            tutorialArrow.gameObject.SetActive(active);
        }

        private void OnTaskPressed()
        {
            Singleton<UIManager>.Instance.OpenDialog<QuestDialog>(true);
            questNotificationPending = false;
            SetNotification();
        }

        private void SetNotification()
        {
            if (questNotificationPending || clansNotificationPending)
            {
                ShowNotification();
            }
            else
            {
                // Stopping coroutines cancels a delayed show, so a badge hidden here does not
                // reappear 0.35 seconds later.
                StopAllCoroutines();
                HideNotification();    
            }
        }

        private void ClansNotificationChanged(bool visible)
        {
            clansNotificationPending = visible;
            SetNotification();
        }

        
        /// <summary>
        /// The sequence id is ignored; any finished sequence schedules the badge.
        /// </summary>
        private void ShowNotificationOnQuestFinishedWithDelay(string sequenceId)
        {
            StartCoroutine(DelayBeforeShowingNotification());
        }

        private IEnumerator DelayBeforeShowingNotification()
        {
            yield return new WaitForSeconds(0.35f);
            questNotificationPending = true;
            ShowNotification();
        }


        private void ShowNotification()
        {
            notificationImageCanvasGroup.alpha = 1;
            notificationImageCanvasGroup.interactable = true;
            notificationImageCanvasGroup.blocksRaycasts = true;

            // Kills any running tweens first, then pops the badge from zero to 1.5 times its size
            // in 0.25 seconds and settles it back to 1 in 0.4 seconds.
            notificationImageCanvasGroup.transform.DOKill();
            notificationImageCanvasGroup.transform.localScale = Vector2.zero;
            notificationImageCanvasGroup.transform.DOScale(1.5f, 0.25f).OnComplete(() =>
            {
                notificationImageCanvasGroup.transform.DOScale(1f, 0.4f);
            });
        }

        private void HideNotification()
        {
            notificationImageCanvasGroup.transform.DOKill();
            // Besides being hidden, the badge stops taking input and raycasts.
            notificationImageCanvasGroup.alpha = 0;
            notificationImageCanvasGroup.interactable = false;
            notificationImageCanvasGroup.blocksRaycasts = false;
        }
    }
}
