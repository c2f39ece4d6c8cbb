/*
 * Runs a scripted tutorial on level 2 until the game is won, advancing one state per condition
 * across frames. It locks all tokens until no loading image is shown, then highlights a fixed cell
 * group, opens the first dialog and a hand hint, and waits for a collapse. After the flow has
 * settled it spotlights the first power-up, opens the second dialog and waits until a destroyed
 * entity is a power-up. It then restores interactivity, creates a tutorial-finished entity and
 * dispatches analytics step 5. The inherited highlight arrays are filled in one state and reused
 * by the waiting state after it.
 */
using System.Linq;
using AldeTix;
using AldeTix.Core.Service.State;
using VelvoVik.Core.Service.Analytics.Events;
using UnityEngine;

public class LineKillerIngameTutorialSystem : IngameTutorialSystem
{
    private const int TUTORIAL_LEVEL = 2;

    /// <summary>
    /// Starts at WAITING_FOR_SCENE_VISIBLE and only moves forward; the enum's declaration order is
    /// used for comparisons.
    /// </summary>
    private TutorialState tutorialState;

    private readonly Vector2 handsPositionForTiltTutorial = new Vector2(3.6f, 3.5f);

    public LineKillerIngameTutorialSystem(Contexts contexts)
        : base(contexts)
    {
        tutorialState = TutorialState.WAITING_FOR_SCENE_VISIBLE;
    }

    public override void Execute()
    {
        if (!TutorialsAreDesired)
        {
            return;
        }

        if (GameData.CurrentLevel == TUTORIAL_LEVEL && !gameStateContext.isWinGame)
        {
            var powerupEntities = gameContext.GetGroup(GameMatcher.Powerup).GetEntities();
            // Relies on enum order: the first power-up is locked on every frame in each state
            // before HIGHLIGHTING_LINE_KILLER.
            if (tutorialState < TutorialState.HIGHLIGHTING_LINE_KILLER && powerupEntities.Length > 0)
            {
                // Wait until line killer is generated before turning off interactive
                powerupEntities[0].isInteractive = false;
            }

            switch (tutorialState)
            {
                case TutorialState.WAITING_FOR_SCENE_VISIBLE:

                    MarkTutorialActiveness(true);
                    SetTokensInteractivity(GetAllTokens(), false);

                    // The state only advances once no loading image is shown. Until then
                    // every token is locked again on each frame.
                    if (!LoadingImageMediator.IsAnyStillShown)
                    {
                        tutorialState = TutorialState.HIGHLIGHTING_TOKENS;
                    }

                    break;

                case TutorialState.HIGHLIGHTING_TOKENS:

                    // This state lasts a single frame: the highlight sets are computed once here
                    // and reused by WAITING_FOR_COLLAPSE.
                    tokensToHighlight = GetTokensToHighlight(0);
                    gridsToHighlight = GetGridsToHighlight(0);

                    HighlightElements(tokensToHighlight);
                    HighlightElements(gridsToHighlight);
                    // All tokens are locked first and only the tokens to activate are reopened; in
                    // the other order everything would stay locked.
                    SetTokensInteractivity(GetAllTokens(), false);
                    SetTokensInteractivity(GetTokensToActivate(0), true);

                    OpenDialog("tut_slicer_1");
                    StartHandTiltTutorial(handsPositionForTiltTutorial);

                    tutorialState = TutorialState.WAITING_FOR_COLLAPSE;

                    SetTutorialState(true);

                    break;

                case TutorialState.WAITING_FOR_COLLAPSE:

                    // The highlight is re-applied on every frame while waiting.
                    HighlightElements(tokensToHighlight);
                    // Any entity in the Collapse group counts as the player's move.
                    if (gameContext.GetGroup(GameMatcher.Collapse).GetEntities().Length > 0)
                    {
                        CloseDialog(true);
                        StopHandTiltTutorial();
                        DimElements(tokensToHighlight);
                        DimElements(gridsToHighlight);
                        SetTokensInteractivity(GetAllTokens(), false);

                        tutorialState = TutorialState.WAITING_FOR_FLOW_FINISHED;
                    }

                    break;

                case TutorialState.WAITING_FOR_FLOW_FINISHED:

                    // Wait until flow is finished
                    if (gameStateContext.GetGroup(GameStateMatcher.FlowFinishedForAWhile).GetEntities().Length > 0)
                    {
                        tutorialState = TutorialState.HIGHLIGHTING_LINE_KILLER;
                    }

                    break;

                case TutorialState.HIGHLIGHTING_LINE_KILLER:

                    // The first power-up in the group and the grid cell under it replace the
                    // earlier highlight sets.
                    tokensToHighlight = new[] { gameContext.GetGroup(GameMatcher.Powerup).GetEntities()[0] };
                    gridsToHighlight = new[] { gameContext.GetGridAt(tokensToHighlight[0].position.Pos) };

                    HighlightElements(tokensToHighlight);
                    HighlightElements(gridsToHighlight);
                    SetTokensInteractivity(tokensToHighlight, true);

                    OpenDialog("tut_slicer_2");
                    // The hand sits half a unit right of and half a unit below the power-up, e.g.
                    // a power-up at (3,5) gives (3.5, 4.5).
                    StartHandTiltTutorial(new Vector2(tokensToHighlight[0].position.Pos.x + 0.5f, tokensToHighlight[0].position.Pos.y - 0.5f));

                    tutorialState = TutorialState.WAITING_FOR_EXPLOSION;

                    break;

                case TutorialState.WAITING_FOR_EXPLOSION:

                    HighlightElements(tokensToHighlight);

                    var destroyedEntities = gameContext.GetGroup(GameMatcher.Destroyed).GetEntities();
                    // True if any destroyed entity is a power-up; an empty group gives false.
                    var powerupDestroyed = destroyedEntities.Aggregate(false, (found, e) => found || e.isPowerup);
                    if (powerupDestroyed)
                    {
                        CloseDialog(true);
                        StopHandTiltTutorial();
                        DimElements(tokensToHighlight);
                        DimElements(gridsToHighlight);
                        // Unlocks every token, ending the locks set in the earlier states.
                        SetTokensInteractivity(GetAllTokens(), true);

                        // SEQUENCE_FINISHED has no case, so later frames pass through the switch
                        // and do nothing.
                        tutorialState = TutorialState.SEQUENCE_FINISHED;

                        var tutorialFinishedEntity = gameContext.CreateEntity();
                        tutorialFinishedEntity.isTutorialFinished = true;

                        ServiceLocator.EventService.Dispatch<GameTutorialStepEvent>(e => e.stepNumber = 5);

                        MarkTutorialActiveness(false);

						SetTutorialState(false);
                    }

                    break;
            }
        }
    }

    /// <summary>
    /// One group of five cells, so the list has a single entry, at index 0.
    /// </summary>
    protected override System.Collections.Generic.List<IntVector2[]> GetCellsToHighlight()
    {
        var list = new System.Collections.Generic.List<IntVector2[]>();
        var cellsToHighlight = new[] { new IntVector2(2, 4), new IntVector2(3, 4), new IntVector2(2, 5), new IntVector2(3, 5), new IntVector2(3, 6) };
        list.Add(cellsToHighlight);
        return list;
    }

    enum TutorialState
    {
        WAITING_FOR_SCENE_VISIBLE,
        HIGHLIGHTING_TOKENS,
        WAITING_FOR_COLLAPSE,
        WAITING_FOR_FLOW_FINISHED,
        HIGHLIGHTING_LINE_KILLER,
        WAITING_FOR_EXPLOSION,
        SEQUENCE_FINISHED
    }
}
