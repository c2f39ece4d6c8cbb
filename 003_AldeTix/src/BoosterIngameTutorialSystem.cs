/*
 * Holds the shared flow for teaching a booster on the level where that booster unlocks. A subclass
 * sets DialogKey and BoosterId and then calls SetTutorialLevel, which looks up the level and
 * resets the state. Execute then dispatches to one protected virtual step per state. The steps
 * make sure the player owns at least one of the booster, lock tokens until loading is over, open
 * the dialog and highlight the booster button, and wait until that booster is the active one. They
 * then wait for any BoosterUsed entity before reporting the tutorial step. Highlights are
 * signalled by creating new entities that carry a TutorialBoosterHighlight component.
 */
using VelvoVik.Core.Service.Analytics.Events;
using AldeTix;
using AldeTix.Core.Service.State;
using AldeTix.Map.UI;
using AldeTix.Services;
using UnityEngine;

// ReSharper disable InconsistentNaming
public abstract class BoosterIngameTutorialSystem : IngameTutorialSystem
{
    /// <summary>
    /// Protected so that subclasses which override a step can move the state themselves.
    /// </summary>
    protected TutorialState tutorialState;

    /// <summary>
    /// Makes HighLightBooster create its visible highlight entity at most once per instance.
    /// </summary>
    private bool isHightLightShown;

    protected BoosterIngameTutorialSystem(Contexts contexts)
        : base(contexts)
    {
    }

    /// <summary>
    /// Stays 0 until SetTutorialLevel runs.
    /// </summary>
    protected int TutorialAvailableLevel { get; set; }

    protected string DialogKey { get; set; }

    protected BoosterId BoosterId { get; set; }

    /// <summary>
    /// Subclasses override this with their analytics step number; the base getter logs an error and
    /// returns -1.
    /// </summary>
    protected virtual int TUTORIAL_STEP_ID
    {
        get
        {
            Debug.LogError(  "TUTORIAL_STEP_ID not set for " + BoosterId );
            return -1;
        }
    }

    /// <summary>
    /// Reads BoosterId, so it must be called after BoosterId is assigned; it also sets the state
    /// back to ConfirmInitialBooster.
    /// </summary>
    protected void SetTutorialLevel()
    {
        var boosterProvider = ServiceRegistry.Get<BoostersDataProviderService>();
        TutorialAvailableLevel = boosterProvider.GetBoosterUnlockLevel(BoosterId);
        tutorialState = TutorialState.ConfirmInitialBooster;
    }

    public override void Execute()
    {        
        if ( TutorialsAreDesired == false )
        {
            return;
        }

        // The steps run only on the unlock level and stop once the game is won.
        if (GameData.CurrentLevel == TutorialAvailableLevel && !gameStateContext.isWinGame)
        {
            ProcessTutorialState();
        }
    }

    private void ProcessTutorialState()
    {
        switch (tutorialState)
        {
            case TutorialState.ConfirmInitialBooster:
            {
                TutorialConfirmingExistanceOfBooster();
                break;
            }
            case TutorialState.WaitingForSceneVisible:
            {
                TutorialWaitingForSceneVisibleState();
                break;
            }
            case TutorialState.HighlightingBooster:
            {
                TutorialHighlightBoosterState();
                break;
            }
            case TutorialState.WaitingForBoosterClick:
            {
                TutorialWaitingForBoosterClickState();
                break;
            }
            case TutorialState.WaitingForCollapse:
            {
                TutorialWaitingForCollapse();
                break;
            }
            case TutorialState.SequenceFinished:
            {
                break;
            }
            default:
                Debug.LogError("Unknown Tutorial state - " + tutorialState);
                break;
        }
    }

    protected GameEntity ShowBoosterHighlight( bool canShow )
    {
        // Each call creates a fresh entity rather than updating an earlier one; the later steps
        // pass canShow false.
        var entity = Contexts.sharedInstance.game.CreateEntity();
        entity.AddTutorialBoosterHighlight( BoosterId, canShow );
        return entity;
    }

    private void HighLightBooster()
    {
        if ( isHightLightShown )
        {
            return;
        }
        ShowBoosterHighlight( true );
        isHightLightShown = true;
    }

    private void TutorialConfirmingExistanceOfBooster()
    {
        var boosterId = BoosterId.ToString();
        // Grants exactly one booster, and only when the count is zero, so the tutorial can be
        // followed without owning one; any existing stock is left untouched.
        if ( ServiceLocator.UserState.GetBoosterCount( boosterId ) == 0 )
        {
            ServiceLocator.UserState.SetBoosterCount(boosterId, 1);
        }
        tutorialState = TutorialState.WaitingForSceneVisible;
    }

    protected virtual void TutorialWaitingForSceneVisibleState()
    {
        // Locks all tokens on every frame until the loading image is gone.
        SetTokensInteractivity( GetAllTokens(), false );
        if ( !LoadingImageMediator.IsAnyStillShown )
        {
            tutorialState = TutorialState.HighlightingBooster;
        }
    }

    protected virtual void TutorialHighlightBoosterState()
    {
        OpenDialog( DialogKey, setBackground: false, showType: TutorialSequencePopUpShowType.FromTop );
        HighLightBooster();
        tutorialState = TutorialState.WaitingForBoosterClick;
        SetTutorialState(true);
    }

    protected virtual void TutorialWaitingForBoosterClickState()
    {
        if ( IsBoosterPressed() == false )
        {
            return;
        }

        // Once this booster is active, all tokens are unlocked and the button gets a new highlight
        // entity with canShow false that is still marked interactable.
        SetTokensInteractivity( GetAllTokens(), true );
        CloseDialog();

        HightlightBoosterIconWithoutInteractibility();

        tutorialState = TutorialState.WaitingForCollapse;
    }

    protected virtual void TutorialWaitingForCollapse()
    {
        // Any BoosterUsed entity ends the step, and the step number from TUTORIAL_STEP_ID is then
        // reported.
        if ( gameContext.GetGroup( GameMatcher.BoosterUsed ).GetEntities().Length > 0 )
        {
            ShowBoosterHighlight(false);
            StopHandTiltTutorial();
            tutorialState = TutorialState.SequenceFinished;
            ServiceLocator.EventService.Dispatch<GameTutorialStepEvent>(e => { e.stepNumber = TUTORIAL_STEP_ID; });
            SetTutorialState(false);
        }
    }

    protected bool IsBoosterPressed()
    {
        if ( gameContext.hasBoosterActive == false )
        {
            return false;
        }

        // Returns false when no booster is active or when a different booster is the active one.
        return gameContext.boosterActiveEntity.boosterActive.BoosterId == BoosterId;
    }
    
    protected void HightlightBoosterIconWithoutInteractibility()
    {
        var entity = ShowBoosterHighlight( false );
        entity.isTutorialBoosterButtonInteractable = true;
    }

    protected override System.Collections.Generic.List<IntVector2[]> GetCellsToHighlight()
    {
        return null;
    }

    protected enum TutorialState
    {
        ConfirmInitialBooster,
        WaitingForSceneVisible,
        HighlightingBooster,
        WaitingForBoosterClick,
        WaitingForCollapse,
        SequenceFinished
    }
}
