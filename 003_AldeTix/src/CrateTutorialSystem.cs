/*
 * Shows the crate tutorial once, on level 21. It waits until no loading image is shown, then
 * highlights one group of cells, locks every token and opens "tut_crate" from the bottom. It idles
 * until the popup reports it was closed. The close handler dims the cells and sets TO_FINISH, and
 * the next Execute call detaches the handler and gives the tokens back.
 */
using System;
using AldeTix.Map.UI;
using AldeTix.UI;
using UnityEngine;


public class CrateTutorialSystem : IngameTutorialSystem
{
    private enum TutorialState
    {
        WAITING_FOR_SCENE_VISIBLE,
        HIGHLIGHTING_CRATES,
        WAITING_FOR_ANY_CLICK,
        TO_FINISH,
        SEQUENCE_FINISHED
    }

    /// <summary>
    /// Execute compares this with GameData.CurrentLevel on every call, so on any other level the
    /// state machine never moves.
    /// </summary>
    private const int TUTORIAL_LEVEL = 21;
    /// <summary>
    /// Defaults to WAITING_FOR_SCENE_VISIBLE (value 0). Once it reaches SEQUENCE_FINISHED, this
    /// instance does nothing more.
    /// </summary>
    private TutorialState tutorialState;
    private TutorialSequencePopup tutorialSequencePopup;

    public CrateTutorialSystem(Contexts contexts) : base(contexts)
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
                    tutorialState = TutorialState.HIGHLIGHTING_CRATES;
                }

                break;
            case TutorialState.HIGHLIGHTING_CRATES:
                tokensToHighlight = GetTokensToHighlight(0);
                HighlightElements(tokensToHighlight);
                // Tokens are locked after the highlight is applied and stay locked until
                // TO_FINISH, so the board can't be played while the popup is open.
                SetTokensInteractivity(GetAllTokens(), false);
                tutorialSequencePopup = OpenDialog("tut_crate", true, true, TutorialSequencePopUpShowType.FromBottom);
                tutorialSequencePopup.OnTutorialClosed += OnTutorialDialogClosed;
                // The state changes in the same call as the highlight, so a second Execute won't
                // open a second popup.
                tutorialState = TutorialState.WAITING_FOR_ANY_CLICK;
                SetTutorialState(true);
                break;
            case TutorialState.WAITING_FOR_ANY_CLICK:
                break;
            case TutorialState.SEQUENCE_FINISHED:
                break;
            case TutorialState.TO_FINISH:
                // Unsubscribe first: once the field is null, there is nothing left to remove the
                // handler from.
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
        // The event fires outside Execute. Here the state only advances to TO_FINISH, and the rest
        // of the cleanup waits for Execute.
        CloseDialog(false);
        tokensToHighlight = GetTokensToHighlight(0);
        DimElements(tokensToHighlight);
        tutorialState = TutorialState.TO_FINISH;
    }

    protected override System.Collections.Generic.List<IntVector2[]> GetCellsToHighlight()
    {
        var highlightedCells = new System.Collections.Generic.List<IntVector2[]>();

        // 24 cells: each first value from 0 through 7 paired with second values 4, 5 and 6 (8 ×
        // 3), listed in groups by first value.
        var diningArea = new[]
        {
            new IntVector2(0, 4),
            new IntVector2(0, 5),
            new IntVector2(0, 6),
            
            new IntVector2(1, 4),
            new IntVector2(1, 5),
            new IntVector2(1, 6),
            
            new IntVector2(2, 4),
            new IntVector2(2, 5),
            new IntVector2(2, 6),
            
            new IntVector2(3, 4),
            new IntVector2(3, 5),
            new IntVector2(3, 6),
            
            new IntVector2(4, 4),
            new IntVector2(4, 5),
            new IntVector2(4, 6),
            
            new IntVector2(5, 4),
            new IntVector2(5, 5),
            new IntVector2(5, 6),

            new IntVector2(6, 4),
            new IntVector2(6, 5),
            new IntVector2(6, 6),
            
            new IntVector2(7, 4),
            new IntVector2(7, 5),
            new IntVector2(7, 6)
        };

        highlightedCells.Add(diningArea);

        return highlightedCells;
    }
}
