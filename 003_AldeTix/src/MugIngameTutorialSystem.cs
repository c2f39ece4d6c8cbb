/*
 * Shows an informational tutorial popup on level 6. It waits until no loading image is shown, then
 * highlights a fixed set of cells and locks all tokens. It opens a popup from the bottom and waits
 * for that popup's close event. The close handler dims the highlight and sets TO_FINISH. On the
 * next Execute it unlocks all tokens, unsubscribes from the popup and ends the tutorial state.
 */
using System;
using AldeTix.Map.UI;
using UnityEngine;

public class MugIngameTutorialSystem : IngameTutorialSystem
{
    private const int TUTORIAL_LEVEL = 6;

    /// <summary>
    /// Not assigned in the constructor, so it starts at WAITING_FOR_SCENE_VISIBLE.
    /// </summary>
    private TutorialState tutorialState;

    /// <summary>
    /// Kept until TO_FINISH so the close handler can be detached there.
    /// </summary>
    private TutorialSequencePopup tutorialSequencePopup;

    public MugIngameTutorialSystem(Contexts contexts)
        : base(contexts)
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

                if (!LoadingImageMediator.IsAnyStillShown)
                {
                    tutorialState = TutorialState.HIGHLIGHTING_PLATES;
                }

                break;

            case TutorialState.HIGHLIGHTING_PLATES:
                tokensToHighlight = GetTokensToHighlight(0);

                HighlightElements(tokensToHighlight);
                // Every token, the highlighted ones included, stays locked until TO_FINISH.
                SetTokensInteractivity(GetAllTokens(), false);

                tutorialSequencePopup = OpenDialog("tut_plate", true, true, TutorialSequencePopUpShowType.FromBottom);
                tutorialSequencePopup.OnTutorialClosed += OnTutorialDialogClosed;

                tutorialState = TutorialState.WAITING_FOR_ANY_CLICK;
                SetTutorialState(true);

                break;

            // Nothing happens here; the popup's close event moves the state on.
            case TutorialState.WAITING_FOR_ANY_CLICK:

                break;

            case TutorialState.SEQUENCE_FINISHED:

                break;

            case TutorialState.TO_FINISH:
                SetTokensInteractivity(GetAllTokens(), true);
                // The unsubscribe happens here, one frame after the close event, rather than
                // inside the handler.
                tutorialSequencePopup.OnTutorialClosed -= OnTutorialDialogClosed;
                tutorialSequencePopup = null;

                tutorialState = TutorialState.SEQUENCE_FINISHED;
                SetTutorialState(false);

                break;
            default:
                // Reached only for values outside the declared states.
                throw new ArgumentOutOfRangeException("tutorialState: " + tutorialState);
        }
    }

    private void OnTutorialDialogClosed()
    {
        CloseDialog(false);

        // Recomputes the token set before dimming it, rather than reusing the set kept from
        // highlighting.
        tokensToHighlight = GetTokensToHighlight(0);
        DimElements(tokensToHighlight);
        tutorialState = TutorialState.TO_FINISH;
    }

    protected override System.Collections.Generic.List<IntVector2[]> GetCellsToHighlight()
    {
        var list = new System.Collections.Generic.List<IntVector2[]>();
        // Columns 0 to 8 of rows 4 and 5, eighteen cells in one group at index 0.
        var cellsToHighlight = new[] { new IntVector2(0, 4), new IntVector2(1, 4), new IntVector2(2, 4), new IntVector2(3, 4), new IntVector2(4, 4), new IntVector2(5, 4), new IntVector2(6, 4), new IntVector2(7, 4), new IntVector2(8, 4), new IntVector2(0, 5), new IntVector2(1, 5), new IntVector2(2, 5), new IntVector2(3, 5), new IntVector2(4, 5), new IntVector2(5, 5), new IntVector2(6, 5), new IntVector2(7, 5), new IntVector2(8, 5) };
        list.Add(cellsToHighlight);
        return list;
    }

    enum TutorialState
    {
        WAITING_FOR_SCENE_VISIBLE,
        HIGHLIGHTING_PLATES,
        WAITING_FOR_ANY_CLICK,
        TO_FINISH,
        SEQUENCE_FINISHED
    }
}
