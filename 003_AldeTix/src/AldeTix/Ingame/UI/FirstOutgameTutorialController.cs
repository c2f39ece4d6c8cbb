/*
 * Runs a scripted first-run tutorial as a coroutine that waits on UI events in turn. It first
 * leaves only the tasks group button pressable and waits for any dialog to open. It then opens a
 * tutorial quests popup, moves the first task element into it and waits for that task to be
 * pressed. Each wait is a per-frame poll of a bool flag; the handler that sets the flag is
 * subscribed just before its loop and removed just after it. After the popup closes, the HUD is
 * hidden, and when it shows again a second coroutine displays an arrow until any dialog, popup or
 * pick UI opens. Analytics steps 1 to 4 are dispatched along the way.
 */
using System.Collections;
using VelvoVik.Core.Service.Analytics.Events;
using AldeTix.Core.Service.State;
using AldeTix.Map.UI;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Ingame.UI
{
    public class FirstOutgameTutorialController : MonoBehaviour
    {
        #region Arrows 
        [SerializeField] private Transform taskList;
        [SerializeField] private Transform tasksGroup;
        [SerializeField] private Button tasksGroupButton;
        [SerializeField] private Button editmodeButton;
        [SerializeField] private Button playGroupButton;
        /// <summary>
        /// These flags are set by the handlers below and polled by the wait loops. Only
        /// isAnyActionMadeAfterShowingTaskArrow is ever reset, and that happens just before the
        /// second part starts.
        /// </summary>
        private bool isTasksDialogOpened = false;
        private bool isPopupOpened = false;
        private bool isFirstTaskClicked = false;
        private bool isHudShowingAfterLastDialog = false;
        private bool isAnyActionMadeAfterShowingTaskArrow = false;
        [SerializeField] private GameObject tutorialArrow;

        #endregion

        private void Awake()
        {
        }

        /// <summary>
        /// The tutorial runs across frames, so this returns at once.
        /// </summary>
        public void StartTutorial()
        {
            StartCoroutine(StartTutorialCoroutine());
        }

        private IEnumerator StartTutorialCoroutine()
        {
            // Raised for the whole first part and cleared only at its end, after the HUD has been
            // hidden.
            UIManager.Instance.IsInTutorial = true;
            SetButtonsInteractiveness(false);
            // Waits 0.4 seconds before the click background is enabled and the tasks group is
            // re-parented.
            yield return new WaitForSeconds(0.4f);
            UIManager.Instance.clickBgMediator.SetEnabled(true);
            // The original parent is kept so the tasks group can be put back at step 2 after it is
            // moved under the click background's transform.
            var tasksGroupParent = tasksGroup.transform.parent;
            tasksGroup.transform.SetParent(UIManager.Instance.clickBgMediator.transform);
            tasksGroup.GetComponent<TasksMediator>().SetTutorialArrow(true);
            ServiceLocator.EventService.Dispatch<GameTutorialStepEvent>(e => e.stepNumber = 1);

            // Moves the click background under the child of this object at UILayer followed by the
            // hidden-top-HUD parent name; transform.Find returns null if that path does not exist.
            var nameOfParentForBg = "UILayer/" + ServiceRegistry.Get<Services.BackgroundPlacerService>().GetNameOfParentForHiddenTopHud();
            var parentForTopHudHidden = transform.Find(nameOfParentForBg);
            UIManager.Instance.clickBgMediator.transform.SetParent(parentForTopHudHidden);

            ActivateTasksGroupButton();
            // The handler is subscribed only after the buttons are set. Any dialog type that opens
            // ends this wait, not only the tasks dialog.
            UIManager.OnDialogOpen += SetTasksDialogAsOpened;
            while (!isTasksDialogOpened)
            {
                yield return null;
            }

            UIManager.OnDialogOpen -= SetTasksDialogAsOpened;
            ServiceLocator.EventService.Dispatch<GameTutorialStepEvent>(e => e.stepNumber = 2);
            tasksGroup.transform.SetParent(tasksGroupParent);
            tasksGroup.GetComponent<TasksMediator>().SetTutorialArrow(false);
            SetButtonsInteractiveness(true);
            // The popup reference is kept so the first task can be re-parented into its GameObject
            // below.
            IPopup popup = UIManager.Instance.OpenPopup<TutorialQuestsPopup>();

            // The wait ends on the next popup-opened notification from any popup.
            BasePopup.OnPopupOpened += SetPopupAsOpened;
            while (!isPopupOpened)
            {
                yield return null;
            }

            BasePopup.OnPopupOpened -= SetPopupAsOpened;
            // The first child of the task list is taken as the first task; Transform.GetChild
            // throws if the list has no children.
            Transform quest = taskList.GetChild(0);
            Transform questParent = quest.transform.parent;
            quest.transform.SetParent(popup.GetGO().transform);
            // Sibling index 1 places the task right after the popup's first child, so it draws
            // above that child.
            quest.transform.SetSiblingIndex(1);
            quest.GetComponent<TaskElement>().GetButton().AddPressedListener(SetFirstTaskAsClicked);
            while (!isFirstTaskClicked)
            {
                yield return null;
            }

            // The listener is removed and the task is returned to its own parent before the popup
            // is closed.
            quest.GetComponent<TaskElement>().GetButton().RemovePressedListener(SetFirstTaskAsClicked);
            quest.transform.SetParent(questParent);
            UIManager.Instance.CloseLastPopup();
            
            ServiceLocator.EventService.Dispatch<GameTutorialStepEvent>(e => e.stepNumber = 3);
            // The second part starts only on the HUD's next showing event; its handler
            // unsubscribes itself in the second coroutine.
            SequenceManager.Instance.SetHudAsHidden();
            SequenceManager.Instance.OnHudShowing += StartSecondPartOfTutorial;
            UIManager.Instance.IsInTutorial = false;
        }

        /// <summary>
        /// Sets all three bottom buttons to the same state; ActivateTasksGroupButton differs only
        /// in leaving the tasks group button enabled.
        /// </summary>
        private void SetButtonsInteractiveness(bool active)
        {
            tasksGroupButton.interactable = active;
            editmodeButton.interactable = active;
            playGroupButton.interactable = active;
        }

        private void ActivateTasksGroupButton()
        {
            tasksGroupButton.interactable = true;
            editmodeButton.interactable = false;
            playGroupButton.interactable = false;
        }

        /// <summary>
        /// These three handlers each record that the player did something after the arrow appeared;
        /// their arguments are ignored.
        /// </summary>
        private void OnDialogOpen(IDialog t)
        {
            isAnyActionMadeAfterShowingTaskArrow = true;
        }
        private void OnPopupOpen(IPopup t)
        {
            isAnyActionMadeAfterShowingTaskArrow = true;
        }
        private void OnPickUiOpen()
        {
            isAnyActionMadeAfterShowingTaskArrow = true;
        }

        private void SetTasksDialogAsOpened(IDialog t)
        {
            isTasksDialogOpened = true;
        }

        private void SetPopupAsOpened()
        {
            isPopupOpened = true;
        }

        private void SetFirstTaskAsClicked()
        {
            isFirstTaskClicked = true;
        }

        /// <summary>
        /// The action flag is cleared first so that an earlier action cannot end the arrow wait at
        /// once.
        /// </summary>
        private void StartSecondPartOfTutorial()
        {
            isAnyActionMadeAfterShowingTaskArrow = false;
            StartCoroutine(StartSecondPartOfTutorialCoroutine());
        }

        private IEnumerator StartSecondPartOfTutorialCoroutine()
        {
            // Unsubscribing first makes the second part run only once, even if the HUD shows
            // again.
            SequenceManager.Instance.OnHudShowing -= StartSecondPartOfTutorial;
            tutorialArrow.SetActive(true);
            UIManager.OnDialogOpen += OnDialogOpen;
            UIManager.OnPopupOpen += OnPopupOpen;
            UIManager.OnPickUiOpen += OnPickUiOpen;
            // This handler stays subscribed after the arrow loop ends and removes itself only when
            // a QuestDialog opens.
            UIManager.OnDialogOpen += SendPostTappedEvent;
            while (!isAnyActionMadeAfterShowingTaskArrow)
            {
                yield return null;
            }
            
            UIManager.OnDialogOpen -= OnDialogOpen;
            UIManager.OnPopupOpen -= OnPopupOpen;
            UIManager.OnPickUiOpen -= OnPickUiOpen;

            tutorialArrow.SetActive(false);
        }
        
        /// <summary>
        /// This is an exact type match, so a subclass of QuestDialog would not send step 4.
        /// </summary>
        private void SendPostTappedEvent(IDialog t)
        {
            if (t.GetType() == typeof(QuestDialog))
            {
                ServiceLocator.EventService.Dispatch<GameTutorialStepEvent>(e => e.stepNumber = 4);
                UIManager.OnDialogOpen -= SendPostTappedEvent;
            }
        }
    }
}
