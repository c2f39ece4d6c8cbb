/*
 * Runs a one-time tutorial on level 41. Once no loading image is shown, it highlights one group of
 * board cells, locks every token and opens the "tut_colored_plate" popup from the top. It then
 * waits for the popup's OnTutorialClosed event. The handler dims the cells and flags TO_FINISH,
 * and the next Execute call detaches the handler and unlocks the tokens.
 */
using System;
using AldeTix.Map.UI;
using UnityEngine;

public class ColoredMugTutorialSystem : IngameTutorialSystem
{
    private enum TutorialState
    {
        WAITING_FOR_SCENE_VISIBLE,
        HIGHLIGHTING_CRATES,
        WAITING_FOR_ANY_CLICK,
        TO_FINISH,
        SEQUENCE_FINISHED
    }

    private const int TUTORIAL_LEVEL = 41;
    /// <summary>
    /// No constructor assigns this, so it starts at WAITING_FOR_SCENE_VISIBLE, the enum's first
    /// value. Nothing in this class sets it back after SEQUENCE_FINISHED.
    /// </summary>
    private TutorialState tutorialState;
    /// <summary>
    /// Kept so the close handler can be detached later. It is non-null only from the highlight step
    /// until TO_FINISH runs.
    /// </summary>
    private TutorialSequencePopup tutorialSequencePopup;

    public ColoredMugTutorialSystem(Contexts contexts) : base(contexts)
    {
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

        switch (tutorialState)
        {
            case TutorialState.WAITING_FOR_SCENE_VISIBLE:
                // The move on depends only on this flag being false, so the highlight step waits
                // until the mediator reports no loading image.
                if (!LoadingImageMediator.IsAnyStillShown)
                {
                    tutorialState = TutorialState.HIGHLIGHTING_CRATES;
                }

                break;
            case TutorialState.HIGHLIGHTING_CRATES:
                tokensToHighlight = GetTokensToHighlight(0);
                HighlightElements(tokensToHighlight);
                SetTokensInteractivity(GetAllTokens(), false);
                tutorialSequencePopup = OpenDialog("tut_colored_plate", true, true, TutorialSequencePopUpShowType.FromTop);
                tutorialSequencePopup.OnTutorialClosed += OnTutorialDialogClosed;
                // Leaving this state in the same call keeps the highlight step from running twice.
                // WAITING_FOR_ANY_CLICK does nothing, so only OnTutorialDialogClosed can move the
                // state on.
                tutorialState = TutorialState.WAITING_FOR_ANY_CLICK;
                SetTutorialState(true);
                break;
            case TutorialState.WAITING_FOR_ANY_CLICK:
                break;
            case TutorialState.SEQUENCE_FINISHED:
                break;
            case TutorialState.TO_FINISH:
                // The handler has to be removed before the field is cleared, because -= through a
                // null reference would throw.
                tutorialSequencePopup.OnTutorialClosed -= OnTutorialDialogClosed;
                tutorialSequencePopup = null;
                tutorialState = TutorialState.SEQUENCE_FINISHED;
                SetTokensInteractivity(GetAllTokens(), true);
                SetTutorialState(false);
                break;
            default:
                throw new ArgumentOutOfRangeException("tutorialState: " + tutorialState);
        }
    }

    private void OnTutorialDialogClosed()
    {
        // This runs from the popup's event, not from Execute. It only dims the cells and flags
        // TO_FINISH, and leaves the unlocking to the next Execute call.
        CloseDialog(false);
        tokensToHighlight = GetTokensToHighlight(0);
        DimElements(tokensToHighlight);
        tutorialState = TutorialState.TO_FINISH;
    }

    protected override System.Collections.Generic.List<IntVector2[]> GetCellsToHighlight()
    {
        var highlightedCells = new System.Collections.Generic.List<IntVector2[]>();

        // Sixteen cells. The first values 0, 1, 5, 6 and 7, each with second values 3 and 4, give
        // ten. The first values 0, 1, 2, 4, 5 and 6 with second value 1 give six more.
        var diningArea = new[]
        {
            new IntVector2(0, 3),
            new IntVector2(0, 4),
            new IntVector2(1, 3),
            new IntVector2(1, 4),
            new IntVector2(5, 3),
            new IntVector2(5, 4),
            new IntVector2(6, 3),
            new IntVector2(6, 4),
            new IntVector2(7, 3),
            new IntVector2(7, 4),
            new IntVector2(0, 1),
            new IntVector2(1, 1),
            new IntVector2(2, 1),
            new IntVector2(4, 1),
            new IntVector2(5, 1),
            new IntVector2(6, 1)
        };

        highlightedCells.Add(diningArea);

        return highlightedCells;
    }
}
