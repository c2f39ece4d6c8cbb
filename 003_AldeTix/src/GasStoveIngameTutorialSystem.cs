/*
 * Runs the gas stove tutorial once, on level 51. After the loading image is gone, it highlights
 * one group of cells, locks all tokens and opens "tut_gas_stove" from the bottom. It keeps the
 * popup so it can react to OnTutorialClosed. That handler dims the highlight and sets TO_FINISH.
 * The next Execute call detaches it, unlocks all tokens and clears the tutorial state.
 */
using System;
using System.Collections.Generic;
using AldeTix.Map.UI;
using AldeTix.UI;
using UnityEngine;


public class GasStoveIngameTutorialSystem : IngameTutorialSystem
{
    private enum TutorialState
    {
        WAITING_FOR_SCENE_VISIBLE,
        HIGHLIGHTING_GAS_STOVES,
        WAITING_FOR_ANY_CLICK,
        TO_FINISH,
        SEQUENCE_FINISHED
    }

    /// <summary>
    /// Only when GameData.CurrentLevel equals this value does Execute go past its checks.
    /// </summary>
    private const int TUTORIAL_LEVEL = 51;
    /// <summary>
    /// Starts at WAITING_FOR_SCENE_VISIBLE, since an enum field defaults to 0.
    /// </summary>
    private TutorialState tutorialState;
    private TutorialSequencePopup tutorialSequencePopup;

    public GasStoveIngameTutorialSystem(Contexts contexts) : base(contexts)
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
                // The state stays here on every call while any loading image is still shown.
                if (!LoadingImageMediator.IsAnyStillShown)
                {
                    tutorialState = TutorialState.HIGHLIGHTING_GAS_STOVES;
                }

                break;
            case TutorialState.HIGHLIGHTING_GAS_STOVES:
                tokensToHighlight = GetTokensToHighlight(0);
                HighlightElements(tokensToHighlight);
                // Every token is locked for as long as the popup is open. TO_FINISH is the only
                // place that unlocks them.
                SetTokensInteractivity(GetAllTokens(), false);
                tutorialSequencePopup = OpenDialog("tut_gas_stove", true, true, TutorialSequencePopUpShowType.FromBottom);
                tutorialSequencePopup.OnTutorialClosed += OnTutorialDialogClosed;
                tutorialState = TutorialState.WAITING_FOR_ANY_CLICK;
                SetTutorialState(true);
                break;
            // Nothing is done here. Only the popup's close event can change the state from this
            // value.
            case TutorialState.WAITING_FOR_ANY_CLICK:
                break;
            case TutorialState.SEQUENCE_FINISHED:
                break;
            case TutorialState.TO_FINISH:
                // The handler is removed while the popup reference still exists, before the field
                // is nulled.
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
        // This is called by the popup's event. The unlock and SetTutorialState(false) are left to
        // the TO_FINISH branch of the next Execute call.
        CloseDialog(false);
        tokensToHighlight = GetTokensToHighlight(0);
        DimElements(tokensToHighlight);
        tutorialState = TutorialState.TO_FINISH;
    }

    protected override List<IntVector2[]> GetCellsToHighlight()
    {
        var highlightedCells = new List<IntVector2[]>();

        // 27 cells: the first values 0 through 8 with second value 4, then 6, then 8 (9 × 3).
        // Second values 5 and 7 are left out.
        var diningArea = new[]
        {
            new IntVector2(0, 4),
            new IntVector2(1, 4),
            new IntVector2(2, 4),
            new IntVector2(3, 4),
            new IntVector2(4, 4),
            new IntVector2(5, 4),
            new IntVector2(6, 4),
            new IntVector2(7, 4),
            new IntVector2(8, 4),
            
            new IntVector2(0, 6),
            new IntVector2(1, 6),
            new IntVector2(2, 6),
            new IntVector2(3, 6),
            new IntVector2(4, 6),
            new IntVector2(5, 6),
            new IntVector2(6, 6),
            new IntVector2(7, 6),
            new IntVector2(8, 6),
            
            new IntVector2(0, 8),
            new IntVector2(1, 8),
            new IntVector2(2, 8),
            new IntVector2(3, 8),
            new IntVector2(4, 8),
            new IntVector2(5, 8),
            new IntVector2(6, 8),
            new IntVector2(7, 8),
            new IntVector2(8, 8)
        };

        highlightedCells.Add(diningArea);

        return highlightedCells;
    }
}
