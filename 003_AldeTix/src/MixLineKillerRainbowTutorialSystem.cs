/*
 * Runs a short tutorial on level 5 until the game is won, stepping through states on successive
 * frames. It keeps all tokens locked until no loading image is shown. It then highlights a fixed
 * pair of cells, leaves only the tokens to activate interactive, and opens a dialog from the top
 * with a hand hint. It waits for any entity in the Collapsing group. When one appears it closes
 * everything, dispatches analytics step 8 and unlocks all tokens.
 */
using AldeTix;
using UnityEngine;
using AldeTix.Core.Service.State;
using VelvoVik.Core.Service.Analytics.Events;

public class MixLineKillerRainbowTutorialSystem : IngameTutorialSystem
{
    private const int TUTORIAL_LEVEL = 5;

    /// <summary>
    /// Starts at WAITING_FOR_SCENE_VISIBLE and only moves forward.
    /// </summary>
    private TutorialState tutorialState;

    private readonly Vector2 handsPositionForTiltTutorial = new Vector2(4.6f, 3.5f);

    public MixLineKillerRainbowTutorialSystem(Contexts contexts)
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
            switch (tutorialState)
            {
                case TutorialState.WAITING_FOR_SCENE_VISIBLE:

                    MarkTutorialActiveness(true);
                    // Tokens are relocked on each frame of this state, not just once.
                    SetTokensInteractivity(GetAllTokens(), false);

                    if (!LoadingImageMediator.IsAnyStillShown)
                    {
                        tutorialState = TutorialState.HIGHLIGHTING_TOKENS;
                    }

                    break;

                case TutorialState.HIGHLIGHTING_TOKENS:
                    // Runs for one frame; the computed highlight sets are kept for WAITING_FOR_TAP
                    // to reuse.
                    tokensToHighlight = GetTokensToHighlight(0);
                    gridsToHighlight = GetGridsToHighlight(0);

                    HighlightElements(tokensToHighlight);
                    HighlightElements(gridsToHighlight);
                    // Lock all tokens, then reopen only the ones to activate; this order leaves
                    // just those tokens tappable.
                    SetTokensInteractivity(GetAllTokens(), false);
                    SetTokensInteractivity(GetTokensToActivate(0), true);

                    OpenDialog("tut_slicer_rainbow", true, false, AldeTix.Map.UI.TutorialSequencePopUpShowType.FromTop);
                    StartHandTiltTutorial(handsPositionForTiltTutorial);

                    tutorialState = TutorialState.WAITING_FOR_TAP;

                    SetTutorialState(true);

                    break;

                case TutorialState.WAITING_FOR_TAP:
                    HighlightElements(tokensToHighlight);
                    // Uses the Collapsing group, so the tutorial ends as soon as a collapse
                    // starts.
                    if (gameContext.GetGroup(GameMatcher.Collapsing).GetEntities().Length > 0)
                    {
                        CloseDialog(true);
                        StopHandTiltTutorial();
                        DimElements(tokensToHighlight);
                        DimElements(gridsToHighlight);

                        // SEQUENCE_FINISHED has no case, so later frames do nothing.
                        tutorialState = TutorialState.SEQUENCE_FINISHED;

                        ServiceLocator.EventService.Dispatch<GameTutorialStepEvent>(e => e.stepNumber = 8);

						SetTokensInteractivity(GetAllTokens(), true);

                        MarkTutorialActiveness(false);

                        SetTutorialState(false);
                    }

                    break;
            }
        }
    }

    protected override System.Collections.Generic.List<IntVector2[]> GetCellsToHighlight()
    {
        var list = new System.Collections.Generic.List<IntVector2[]>();
        // Two cells in one group; the list's only entry is at index 0.
        var cellsToHighlight = new[] { new IntVector2(3, 4), new IntVector2(4, 4) };
        list.Add(cellsToHighlight);
        return list;
    }

    enum TutorialState
    {
        WAITING_FOR_SCENE_VISIBLE,
        HIGHLIGHTING_TOKENS,
        WAITING_FOR_TAP,
        SEQUENCE_FINISHED
    }
}
