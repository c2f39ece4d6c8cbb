/*
 * Highlights one booster button during the tutorial. On a highlight event it clones that booster's
 * button under a target transform and stretches the clone to fill it. It then shows the arrow at
 * the clone and remembers both the clone's and the original's button mediators. On an unhighlight
 * event it either locks both buttons or deactivates this object and unlocks them, and it hides the
 * arrow either way. It listens through a game entity that is created on enable and flagged
 * destroyed on disable.
 */
using UnityEngine;

public class BoostersHudTutorial : MonoBehaviour, ITutorialBoosterHighlightListener
{
    [SerializeField]
    private Transform hammerBooster;

    [SerializeField]
    private Transform rollingPinBooster;

    [SerializeField]
    private Transform graterBooster;

    [SerializeField]
    private Transform whisqBooster;

    [SerializeField]
    private GameObject hammerBoosterGO;

    [SerializeField]
    private GameObject rollingPinBoosterGO;

    [SerializeField]
    private GameObject graterBoosterGO;

    [SerializeField]
    private GameObject whisqBoosterGO;

    [SerializeField]
    private Camera mainCamera;

    [SerializeField]
    private Vector3 handOffset;

    [SerializeField]
    private RectTransform arrowPointer;

    private BoosterButtonMediator boosterButtonMediator;
    private BoosterButtonMediator boosterButtonMediatorOriginal;
    /// <summary>
    /// A new listener entity is created on each enable; OnDisable flags it destroyed only while it
    /// is still enabled.
    /// </summary>
    private GameEntity listenerEntity;

    private void OnEnable()
    {
        listenerEntity = Contexts.sharedInstance.game.CreateEntity();
        listenerEntity.AddTutorialBoosterHighlightListener(this);
        // The arrow starts hidden until a highlight is shown.
        arrowPointer.gameObject.SetActive(false);
    }

    private void OnDisable()
    {
        if (listenerEntity != null && listenerEntity.isEnabled)
        {
            listenerEntity.isDestroyed = true;
        }
    }

    public void OnTutorialBoosterHighlight(GameEntity entity, BoosterId BoosterId, bool isHighlight)
    {
        // When the entity marks the tutorial button as interactable, both buttons are locked and
        // this object stays active. Otherwise this object is deactivated and both buttons are
        // unlocked.
        if (isHighlight == false)
        {
            if (entity.isTutorialBoosterButtonInteractable)
            {
                SetBoosterButtonInteractivity(false);
            }
            else
            {
                // Deactivating triggers OnDisable, which destroys the listener entity, so no
                // further highlight events reach this component. The unlock call below still runs
                // afterwards.
                gameObject.SetActive(false);
                SetBoosterButtonInteractivity(true);
            }

            HideArrow();
            return;
        }

        CreateBoosterHighlight(BoosterId);
    }

    private void CreateBoosterHighlight(BoosterId boosterId)
    {
        GameObject boosterToClone = null;
        
        // The false argument keeps the clone's local transform relative to its new parent instead
        // of its world position. An id with no case leaves both mediators unchanged and shows
        // nothing.
        switch (boosterId)
        {
            case BoosterId.Hammer:
            {
                boosterToClone = Instantiate(hammerBoosterGO, hammerBooster, false);
                boosterButtonMediatorOriginal = hammerBoosterGO.GetComponent<BoosterButtonMediator>();
                break;
            }

            case BoosterId.Grater:
            {
                boosterToClone = Instantiate(graterBoosterGO, graterBooster, false);
                boosterButtonMediatorOriginal = graterBoosterGO.GetComponent<BoosterButtonMediator>();
                break;
            }

            case BoosterId.Whisk:
            {
                boosterToClone = Instantiate(whisqBoosterGO, whisqBooster, false);
                boosterButtonMediatorOriginal = whisqBoosterGO.GetComponent<BoosterButtonMediator>();
                break;
            }

            case BoosterId.RollingPin:
            {
                boosterToClone = Instantiate(rollingPinBoosterGO, rollingPinBooster, false);
                boosterButtonMediatorOriginal = rollingPinBoosterGO.GetComponent<BoosterButtonMediator>();
                break;
            }
        }

        if (boosterToClone != null)
        {
            SetBoosterClonePosition(boosterToClone.transform, boosterId);
        }
    }

    private Vector3 GetWorldPosition(RectTransform rectTransform)
    {
        Vector3 v = RectTransformUtility.WorldToScreenPoint(null, rectTransform.transform.position);
        return v + mainCamera.gameObject.transform.position + handOffset;
    }

    private void SetBoosterClonePosition(Transform boosterGameObject, BoosterId boosterId)
    {
        // Zero anchors to one with a zero size delta and a zero offset stretch the clone to fill
        // its parent exactly.
        var rect = (RectTransform)boosterGameObject;
        rect.anchorMin = Vector2.zero;
        rect.anchorMax = Vector2.one;
        rect.sizeDelta = Vector2.zero;
        rect.anchoredPosition = Vector2.zero;

        boosterButtonMediator = boosterGameObject.GetComponent<BoosterButtonMediator>();
        
        if (boosterButtonMediator != null)
        {
            // The clone gets the current level as its button state argument.
            boosterButtonMediator.SetButtonState(GameData.CurrentLevel);
        }

        ShowArrow(rect);
    }

    private void ShowArrow(RectTransform boosterRectTransform)
    {
        // The arrow takes the clone's world position unchanged.
        arrowPointer
            .transform
            .position = new Vector3(
                boosterRectTransform.position.x,
                boosterRectTransform.position.y,
                boosterRectTransform.position.z
            );

        arrowPointer.gameObject.SetActive(true);
    }

    private void HideArrow()
    {
        arrowPointer.gameObject.SetActive(false);
    }

    private void SetBoosterButtonInteractivity(bool isInteractable)
    {
        // Both mediators must already be set by a previous highlight; otherwise this call fails
        // with a null reference.
        boosterButtonMediator.SetBoosterInteractable(isInteractable);
        boosterButtonMediatorOriginal.SetBoosterInteractable(isInteractable);
    }
}
