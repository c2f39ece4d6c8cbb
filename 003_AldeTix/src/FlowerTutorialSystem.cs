/*
 * Runs a two-step tutorial on level 101. Each step highlights the token and grid group at one
 * index, unlocks only that index's tokens, opens a popup and starts a hand-tilt hint. It then
 * waits until the game context's Collapse group holds any entity. Step one uses index 0 and the
 * first hand position, and step two uses index 1 and the second. At the end all tokens are
 * interactive, and both tutorial flags set along the way are cleared.
 */
using System.Linq;
using Entitas;
using AldeTix.Map.UI;
using UnityEngine;

public class FlowerTutorialSystem : IngameTutorialSystem
{
    private const int TUTORIAL_LEVEL = 101;
    
    private enum TutorialState
    {
        WAITING_FOR_SCENE_VISIBLE,
        HIGHLIGHTING_FLOWER_BEFORE_CHANGE,
        WAITING_FOR_COLLAPSE,
        WAITING_FOR_FLOW_FINISHED,
        HIGHLIGHTING_FLOWER_AFTER_CHANGE,
        WAITING_FOR_EXPLOSION,
        SEQUENCE_FINISHED
    }
    
    private TutorialState tutorialState;
    
    /// <summary>
    /// The two hint positions share a second value of 4.8 and differ only in the first: 1.67 for
    /// step one and 3.6 for step two.
    /// </summary>
    private readonly Vector2 handsPositionForTiltTutorialForStep1 = new Vector2(1.67f, 4.8f);
    private readonly Vector2 handsPositionForTiltTutorialForStep2 = new Vector2(3.6f, 4.8f);

    public FlowerTutorialSystem(Contexts contexts) : base(contexts)
    {
        // This is the same as the enum default (0). Setting it here just makes the starting state
        // explicit.
        tutorialState = TutorialState.WAITING_FOR_SCENE_VISIBLE;
    }

    public override void Execute()
    {
        if (!TutorialsAreDesired)
        {
            return;
        }
        
        if (GameData.CurrentLevel != TUTORIAL_LEVEL)
        {
            return;
        }
        
        ProcessState();
    }

    private void ProcessState()
    {
        switch (tutorialState)
        {
            case TutorialState.WAITING_FOR_SCENE_VISIBLE:
                // This runs every frame until the loading image flag is cleared, so the board stays
                // locked while the scene appears.
                MarkTutorialActiveness(true);
                SetTokensInteractivity(GetAllTokens(), false);
                
                if (!LoadingImageMediator.IsAnyStillShown)
                {
                    tutorialState = TutorialState.HIGHLIGHTING_FLOWER_BEFORE_CHANGE;
                }
                break;

            case TutorialState.HIGHLIGHTING_FLOWER_BEFORE_CHANGE:
                tokensToHighlight = GetTokensToHighlight(0);
                gridsToHighlight = GetGridsToHighlight(0);
                HighlightElements(tokensToHighlight);
                HighlightElements(gridsToHighlight);
                
                SetTokensInteractivity(GetAllTokens(), false);
                // The order matters: locking everything first and then unlocking index 0 leaves
                // only those tokens playable. Reversing the two calls would lock them again.
                SetTokensInteractivity(GetTokensToActivate(0), true);
                OpenDialog("tut_flower_1", true, false, TutorialSequencePopUpShowType.FromBottom);
                StartHandTiltTutorial(handsPositionForTiltTutorialForStep1, false);
                tutorialState = TutorialState.WAITING_FOR_COLLAPSE;
                SetTutorialState(true);
                break;

            case TutorialState.WAITING_FOR_COLLAPSE:
                // Any() is true on the first Execute call where at least one entity carries
                // Collapse, and that ends step one.
                if (gameContext.GetGroup(GameMatcher.Collapse).GetEntities().Any())
                {
                    CloseDialog(true);
                    StopHandTiltTutorial();
                    tokensToHighlight = GetTokensToHighlight(0);
                    DimElements(tokensToHighlight);
                    // gridsToHighlight still holds the index 0 grids fetched in the previous
                    // state, while the tokens are fetched again just above.
                    DimElements(gridsToHighlight);
                    // Every token is locked here, so the next state can unlock only the index 1
                    // tokens without locking first.
                    SetTokensInteractivity(GetAllTokens(), false);
                    tutorialState = TutorialState.HIGHLIGHTING_FLOWER_AFTER_CHANGE;
                }
                break;

            case TutorialState.HIGHLIGHTING_FLOWER_AFTER_CHANGE:
                tokensToHighlight = GetTokensToHighlight(1);
                gridsToHighlight = GetGridsToHighlight(1);
                HighlightElements(tokensToHighlight);
                HighlightElements(gridsToHighlight);
                
                // There is no lock-all call before this, because the exit from
                // WAITING_FOR_COLLAPSE already locked every token.
                SetTokensInteractivity(GetTokensToActivate(1), true);
                OpenDialog("tut_flower_2", true, false, TutorialSequencePopUpShowType.FromBottom);
                StartHandTiltTutorial(handsPositionForTiltTutorialForStep2, false);
                tutorialState = TutorialState.WAITING_FOR_FLOW_FINISHED;
                break;

            case TutorialState.WAITING_FOR_FLOW_FINISHED:
                // Same Collapse test as step one. Any entity in the group ends the sequence.
                if (gameContext.GetGroup(GameMatcher.Collapse).GetEntities().Any())
                {
                    CloseDialog(true);
                    StopHandTiltTutorial();
                    tokensToHighlight = GetTokensToHighlight(1);
                    DimElements(tokensToHighlight);
                    DimElements(gridsToHighlight);
                    // MarkTutorialActiveness(true) was set while waiting for the scene, and
                    // SetTutorialState(true) in the first highlight step. Both are cleared here.
                    MarkTutorialActiveness(false);
                    SetTokensInteractivity(GetAllTokens(), true);
                    tutorialState = TutorialState.SEQUENCE_FINISHED;
                    SetTutorialState(false);
                }
                break;

            case TutorialState.SEQUENCE_FINISHED:
                break;
        }
    }
    
    protected override System.Collections.Generic.List<IntVector2[]> GetCellsToHighlight()
    {
        var highlightedCells = new System.Collections.Generic.List<IntVector2[]>();

        // Area 1 covers first values 1 and 2, and area 2 covers 2 and 3, both with second values 4
        // to 6. They share the three cells with first value 2. The list holds them at indexes 0
        // and 1, the two indexes the steps pass.
        var diningArea1 = new[]
        {
            new IntVector2(1, 4),
            new IntVector2(1, 5),
            new IntVector2(1, 6),
            new IntVector2(2, 4),
            new IntVector2(2, 5),
            new IntVector2(2, 6)
        };

        var diningArea2 = new[]
        {
            new IntVector2(3, 4),
            new IntVector2(3, 5),
            new IntVector2(3, 6),
            new IntVector2(2, 4),
            new IntVector2(2, 5),
            new IntVector2(2, 6)
        };

        highlightedCells.Add(diningArea1);
        highlightedCells.Add(diningArea2);
        
        return highlightedCells;
    }
}
