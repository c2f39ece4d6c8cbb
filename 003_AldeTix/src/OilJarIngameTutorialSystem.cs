/*
 * Shows an informational tutorial popup on level 9. It waits until no loading image is shown, then
 * highlights a fixed set of cells, locks all tokens and opens a popup from the bottom. The popup's
 * close event dims the highlight and sets TO_FINISH. On the next Execute the handler is detached,
 * all tokens are unlocked and the tutorial state ends.
 */
using System;
using AldeTix.Map.UI;
using UnityEngine;

public class OilJarIngameTutorialSystem : IngameTutorialSystem
{
    private const int TUTORIAL_LEVEL = 9;

    /// <summary>
    /// Not assigned in the constructor, so it starts at WAITING_FOR_SCENE_VISIBLE.
    /// </summary>
    private TutorialState tutorialState;

    private TutorialSequencePopup tutorialSequencePopup;

    public OilJarIngameTutorialSystem(Contexts contexts)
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
                // All tokens remain locked while the popup is open.
                SetTokensInteractivity(GetAllTokens(), false);

                tutorialSequencePopup = OpenDialog("tut_oil_jar", true, true, TutorialSequencePopUpShowType.FromBottom);
                tutorialSequencePopup.OnTutorialClosed += OnTutorialDialogClosed;

                tutorialState = TutorialState.WAITING_FOR_ANY_CLICK;
                SetTutorialState(true);

                break;

            // Idle until the popup's close event changes the state.
            case TutorialState.WAITING_FOR_ANY_CLICK:

                break;

            case TutorialState.SEQUENCE_FINISHED:

                break;

            case TutorialState.TO_FINISH:
                // Detaches the handler one frame after the close event fired.
                tutorialSequencePopup.OnTutorialClosed -= OnTutorialDialogClosed;
                tutorialSequencePopup = null;

                tutorialState = TutorialState.SEQUENCE_FINISHED;
                SetTokensInteractivity(GetAllTokens(), true);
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

        // The set is fetched again before dimming.
        tokensToHighlight = GetTokensToHighlight(0);
        DimElements(tokensToHighlight);
        tutorialState = TutorialState.TO_FINISH;
    }

    protected override System.Collections.Generic.List<IntVector2[]> GetCellsToHighlight()
    {
        var list = new System.Collections.Generic.List<IntVector2[]>();
        // Five cells in one group, the list's only entry.
        var cellsToHighlight = new[] { new IntVector2(1, 8), new IntVector2(0, 7), new IntVector2(4, 8) ,new IntVector2(7, 8), new IntVector2(8, 7) };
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
