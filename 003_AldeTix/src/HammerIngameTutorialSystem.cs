/*
 * Adapts the booster tutorial for the hammer, which is aimed at one cell. When the hammer becomes
 * active, it locks all tokens except the ones to activate and highlights those. It also shows a
 * hand near cell (4, 0), marks that cell on the active booster entity and turns on a click
 * background. Once a BoosterUsed entity appears, it removes the marker, undoes those effects,
 * unlocks all tokens and reports step 10.
 */
using System.Collections.Generic;
using VelvoVik.Core.Service.Analytics.Events;
using AldeTix.Core.Service.State;
using UnityEngine;

public class HammerIngameTutorialSystem : BoosterIngameTutorialSystem
{
    /// <summary>
    /// Added to the target cell's position, so cell (4, 0) puts the hand at (4.5, -0.4).
    /// </summary>
    private readonly Vector2 handOffset = new Vector2( 0.5f, -0.4f );

    public HammerIngameTutorialSystem( Contexts contexts )
        : base( contexts )
    {
        DialogKey = "tut_hammer";
        BoosterId = BoosterId.Hammer;
        SetTutorialLevel();
    }

    protected override int TUTORIAL_STEP_ID
    {
        get { return 10; }
    }

    private Vector2 GetHandPosition()
    {
        var cellsToHighlight = GetCellsToHighlight();
        var topCellsToHighlight = cellsToHighlight[0];
        // Takes the first cell of the first group, so it needs GetCellsToHighlight to return a
        // non-empty list.
        var handPosition = (Vector2) topCellsToHighlight[0] + handOffset;
        return handPosition;
    }

    protected override void TutorialWaitingForBoosterClickState()
    {
        if ( IsBoosterPressed() == false )
        {
            return;
        }

        // Unlike the base step, this does not unlock all tokens; only the target tokens become
        // tappable.
        HighlightBoosterGridElements();
    }

    protected override List<IntVector2[]> GetCellsToHighlight()
    {
        var highlight = new List<IntVector2[]>();

        var highlight1 = new[]
        {
            new IntVector2( 4, 0 ),
        };

        highlight.Add( highlight1 );

        return highlight;
    }

    protected override void TutorialWaitingForCollapse()
    {
        if ( gameContext.GetGroup( GameMatcher.BoosterUsed ).GetEntities().Length <= 0 )
        {
            return;
        }
        // Skips both the null case and the missing-component case, so removal happens only when
        // the marker is still on the active booster entity.
        if ( gameContext.boosterActiveEntity != null && gameContext.boosterActiveEntity.hasTutorialHammerActive )
        {
            gameContext.boosterActiveEntity.RemoveTutorialHammerActive();
        }
        DimElements( tokensToHighlight );
        DisableClickBg();
        StopHandTiltTutorial();
        ShowBoosterHighlight( false );

        SetTokensInteractivity( GetAllTokens(), true );
        tutorialState = TutorialState.SequenceFinished;
        ServiceLocator.EventService.Dispatch<GameTutorialStepEvent>(e => { e.stepNumber = TUTORIAL_STEP_ID; });
        SetTutorialState( false );
    }

    private void HighlightBoosterGridElements()
    {
        CloseDialog();
        SetTokensInteractivity( GetAllTokens(), false );

        SetTokensInteractivity( GetTokensToActivate(), true );
        tokensToHighlight = GetTokensToHighlight();
        HighlightElements( tokensToHighlight );

        StartHandTiltTutorial( GetHandPosition(), true );

        HighlightGridElements();
        EnableClickBg();
        HightlightBoosterIconWithoutInteractibility();

        tutorialState = TutorialState.WaitingForCollapse;
    }

    private void HighlightGridElements()
    {
        // null when dont use booster
        if (Contexts.sharedInstance.game.boosterActiveEntity != null)
        {
            var toHighlight = GetCellsToHighlight()[0];
            // Stores the first target cell, cast to Vector2, on the active booster entity as the
            // hammer marker.
            gameContext.boosterActiveEntity.ReplaceTutorialHammerActive((Vector2) toHighlight[0]);
        }
    }

    private void EnableClickBg()
    {
        // Each toggle creates a new entity with the flag instead of changing an existing one.
        gameContext.CreateEntity().AddTutorialBackgroundHighlight( true );
    }

    private void DisableClickBg()
    {
        gameContext.CreateEntity().AddTutorialBackgroundHighlight( false );
    }
}
