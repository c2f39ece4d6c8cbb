/*
 * Runs the four booster buttons during a level. A press selects a booster: it sets the game
 * context's BoosterActive, dims the other buttons, fires StartHighlight and lets the back button
 * cancel. A second press on the same booster, a win or running out of moves cancels the selection.
 * When the game reports the booster used, the HUD resets and a BoosterConsume entity is created
 * for that id. Consumed and purchase events refresh the affected button's count. Unlock states and
 * counts are first filled in after a short delay.
 */
using System.Collections.Generic;
using DG.Tweening;
using Selrolor.Helpers;
using AldeTix.Services;
using UnityEngine;

public class BoostersHudMediator
    : BaseUI,
        IBoosterUsedListener,
        IBoosterConsumedListener,
        IBoosterTransactionSuccessfulListener
{
    public GenericAction StartHighlight;
    public GenericAction FinishHighlight;

    [SerializeField] private BoosterButtonMediator booster1Button;
    [SerializeField] private BoosterButtonMediator booster2Button;
    [SerializeField] private BoosterButtonMediator booster3Button;
    [SerializeField] private BoosterButtonMediator booster4Button;

    /// <summary>
    /// Only these four ids are handled; SetBoosterParameters throws KeyNotFoundException for any
    /// other id.
    /// </summary>
    private Dictionary<BoosterId, BoosterButtonMediator> buttonsDict;
    /// <summary>
    /// This HUD-side selection flag is separate from the game context's BoosterActive component,
    /// though both are set and cleared along the same paths.
    /// </summary>
    private bool isBoosterActive;
    private BoosterId latestUsedBooster;
    private StateEntity boosterTransactionSuccessfullListener;

    protected override void Setup()
    {
        buttonsDict = new Dictionary<BoosterId, BoosterButtonMediator>()
        {
            { BoosterId.Hammer, booster1Button },
            { BoosterId.RollingPin, booster2Button },
            { BoosterId.Grater, booster3Button },
            { BoosterId.Whisk, booster4Button },
        };

        // These listener entities are not kept in fields, so nothing in this class destroys them.
        var listenerEntity = Contexts.sharedInstance.game.CreateEntity();
        listenerEntity.AddBoosterUsedListener(this);

        var consumedBoosterListener = Contexts.sharedInstance.game.CreateEntity();
        consumedBoosterListener.AddBoosterConsumedListener(this);

        // Unlock states and counts are filled in 0.4 seconds after Setup rather than immediately.
        DOVirtual.DelayedCall(0.4f, SetButtonStates);
        WinGameSystem.OnWinAction += OnIngameFinish;
        OutOfMovesSystem.OnOutOfMovesAction += OnIngameFinish;
    }

    private void OnEnable()
    {
        // A new state entity is created on each enable; the field holds only the latest, and
        // OnDestroy flags that one as destroyed.
        boosterTransactionSuccessfullListener = Contexts.sharedInstance.state.CreateEntity();
        boosterTransactionSuccessfullListener.AddBoosterTransactionSuccessfulListener(this);
    }

    private void OnDestroy()
    {
        if (boosterTransactionSuccessfullListener != null)
            boosterTransactionSuccessfullListener.isDestroyed = true;

        WinGameSystem.OnWinAction -= OnIngameFinish;
        OutOfMovesSystem.OnOutOfMovesAction -= OnIngameFinish;
    }

    public void OnBoosterButtonPressed(BoosterId id)
    {
        // Presses are ignored while the grid is in action or after a win.
        if (Contexts.sharedInstance.gameState.isGridInAction)
            return;

        if (Contexts.sharedInstance.gameState.isWinGame)
            return;

        // Example: press Hammer and it becomes selected; press Hammer again and the selection is
        // cancelled. Another id cannot normally be pressed while one is selected, because the
        // other buttons are dimmed and deactivated, so that case only logs an error.
        if (isBoosterActive && latestUsedBooster == id)
        {
            UnclickAndSetDefaultStatesForButtons();
        }
        else if (isBoosterActive)
        {
            Debug.LogError("should not be possible");
        }
        else
        {
            isBoosterActive = true;
            GenericEventHandlerHelper.Fire(StartHighlight);
            ActivateBooster(id);
            DeactivateOtherBoosterButtons(id);
            // While a booster is selected, the back button cancels the selection.
            BackButtonListenerSystem.OnBackButton += UnclickAndSetDefaultStatesForButtons;
        }

        // This is set on every accepted press, including a cancelling one.
        latestUsedBooster = id;
    }

    private void UnclickAndSetDefaultStatesForButtons()
    {
        // Unsubscribing first makes repeated calls harmless, because removing a handler that is
        // not attached does nothing to a delegate.
        BackButtonListenerSystem.OnBackButton -= UnclickAndSetDefaultStatesForButtons;
        isBoosterActive = false;
        GenericEventHandlerHelper.Fire(FinishHighlight);

        // Guarded because a win or running out of moves can call this when no booster is active.
        if (Contexts.sharedInstance.game.hasBoosterActive)
        {
            Contexts.sharedInstance.game.RemoveBoosterActive();
        }

        ActivateAllBoosterButtons();
    }

    private void DeactivateOtherBoosterButtons(BoosterId clickedButtonId)
    {
        foreach (var kvp in buttonsDict)
        {
            if (kvp.Key == clickedButtonId)
                continue;

            kvp.Value.DeactivateAndDim();
        }
    }

    private void ActivateAllBoosterButtons()
    {
        foreach (var kvp in buttonsDict)
        {
            kvp.Value.ActivateAndUndim();
        }
    }

    private void ActivateBooster(BoosterId id)
    {
        // Reuses the existing BoosterActive component when present, otherwise creates an entity to
        // carry it.
        if (Contexts.sharedInstance.game.hasBoosterActive)
        {
            Contexts.sharedInstance.game.ReplaceBoosterActive(id);
        }
        else
        {
            var boosterEntity = Contexts.sharedInstance.game.CreateEntity();
            boosterEntity.AddBoosterActive(id);
        }
    }

    public void OnBoosterUsed(GameEntity entity)
    {
        BackButtonListenerSystem.OnBackButton -= UnclickAndSetDefaultStatesForButtons;
        GenericEventHandlerHelper.Fire(FinishHighlight);

        ActivateAllBoosterButtons();
        isBoosterActive = false;

        // The id must be read before RemoveBoosterActive below, because that call removes the
        // component it comes from.
        var boosterId = Contexts.sharedInstance.game.boosterActive.BoosterId;

        Contexts.sharedInstance.game.CreateEntity().AddBoosterConsume(boosterId);
        Contexts.sharedInstance.game.RemoveBoosterActive();
        // Clears the used flag so the next use can be detected.
        Contexts.sharedInstance.game.isBoosterUsed = false;
    }

    public void SetButtonStates()
    {
        var boosterUnlockService = ServiceRegistry.Get<BoostersDataProviderService>();

        foreach (var kvp in buttonsDict)
        {
            // If the data provider service is not registered, unlock level 0 is passed.
            var boosterUnlockLevel = boosterUnlockService != null ? boosterUnlockService.GetBoosterUnlockLevel(kvp.Key) : 0;

            kvp.Value.SetButtonState(boosterUnlockLevel);
            kvp.Value.SetBoosterCount(BoosterHelpers.GetBoosterCount(kvp.Key));
        }
    }

    public void OnBoosterConsumed(GameEntity entity, BoosterId BoosterId)
    {
        SetBoosterParameters(BoosterId);
    }

    public void OnBoosterTransactionSuccessful(StateEntity entity, BoosterId BoosterId)
    {
        SetBoosterParameters(BoosterId);
    }

    private void SetBoosterParameters(BoosterId boosterId)
    {
        var button = buttonsDict[boosterId];
        button.SetBoosterCount(BoosterHelpers.GetBoosterCount(boosterId));
    }

    private void OnIngameFinish()
    {
        // Resets the HUD the same way as a manual cancel.
        UnclickAndSetDefaultStatesForButtons();
    }
}
