/*
 * Guides the player through an object selection menu with arrows. The option arrows appear first;
 * the first selection click hides them and shows a confirmation arrow, which the confirmation
 * click then hides. Handlers are attached to the menu's OnSelectionClick and OnConfirmationClick
 * events, and each one removes itself when it fires.
 */
using System.Collections.Generic;
using UnityEngine;

namespace AldeTix.Map.UI
{
    [RequireComponent(typeof(ObjectSelectionMenu))]
    public class ObjectSelectionMenuTutorial : MonoBehaviour
    {
        [SerializeField] private List<GameObject> tutorialArrows = new List<GameObject>();
        [SerializeField] private GameObject confirmationArrow;
        private ObjectSelectionMenu pickUiMediator;

        private void Start()
        {
            if (pickUiMediator == null)
            {
                pickUiMediator = GetComponent<ObjectSelectionMenu>();
            }
        }

        /// <summary>
        /// The menu is looked up here too, because this may be called before Start has run.
        /// </summary>
        public void ActivateOptionSelectionArrows()
        {
            if (pickUiMediator == null)
            {
                pickUiMediator = GetComponent<ObjectSelectionMenu>();
            }

            // Confirmation is watched from the start as well, so confirming without selecting
            // first still hides the option arrows.
            pickUiMediator.OnSelectionClick += OnSelectionClick;
            pickUiMediator.OnConfirmationClick += OnConfirmationClick;
            foreach (var tutorialArrow in tutorialArrows)
            {
                tutorialArrow.SetActive(true);
            }
        }

        private void OnSelectionClick()
        {
            // Both handlers are dropped before ActivateConfirmationArrow adds the confirmation
            // handler again, so that handler is subscribed only once.
            pickUiMediator.OnSelectionClick -= OnSelectionClick;
            pickUiMediator.OnConfirmationClick -= OnConfirmationClick;
            DeactiveteOpitionsSelectionArrows();
        }

        private void DeactiveteOpitionsSelectionArrows(bool alsoActivateConfirmation = true)
        {
            foreach (var tutorialArrow in tutorialArrows)
            {
                tutorialArrow.SetActive(false);
            }

            if (alsoActivateConfirmation)
            {
                ActivateConfirmationArrow();
            }
        }

        private void ActivateConfirmationArrow()
        {
            confirmationArrow.SetActive(true);
            pickUiMediator.OnConfirmationClick += OnConfirmationClick;
        }

        private void OnConfirmationClick()
        {
            pickUiMediator.OnConfirmationClick -= OnConfirmationClick;
            DeactivateConfirmationArrow();
        }

        /// <summary>
        /// Passes false so that hiding the option arrows does not re-show the confirmation arrow
        /// that is being hidden here.
        /// </summary>
        private void DeactivateConfirmationArrow()
        {
            DeactiveteOpitionsSelectionArrows(false);
            confirmationArrow.SetActive(false);
        }
    }
}
