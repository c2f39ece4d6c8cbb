/*
 * Runs a level-161 lesson that highlights a fixed set of tokens, locks all tokens and shows a top
 * dialog. The highlighted tokens are unlocked after the dialog opens, so they stay playable while
 * it is up. OnPopupClosed closes the dialog, unsubscribes itself, dims the tokens and sets
 * TO_FINISH. The next Execute unlocks all tokens and stays in SEQUENCE_FINISHED.
 */
using System;
using System.Collections.Generic;
using Zenject;

public class ClocheIngameTutorialSystem : IngameTutorialSystem
{
    private enum TutorialState
    {
        WAITING_FOR_SCENE_VISIBLE,
        HIGHLIGHTING_CROCHE,
        WAITING_FOR_ANY_CLICK,
        TO_FINISH,
        SEQUENCE_FINISHED
    }

    private const int TUTORIAL_LEVEL = 161;

    private TutorialState tutorialState;
    private AldeTix.Map.UI.TutorialSequencePopup tutorialSequencePopup;

    public ClocheIngameTutorialSystem(Contexts contexts) : base(contexts)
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

        switch(tutorialState)
        {
            case TutorialState.WAITING_FOR_SCENE_VISIBLE:
                if (!LoadingImageMediator.IsAnyStillShown)
                {
                    tutorialState = TutorialState.HIGHLIGHTING_CROCHE;
                }
                break;

            case TutorialState.HIGHLIGHTING_CROCHE:
                tokensToHighlight = GetTokensToHighlight(0);
                HighlightElements(tokensToHighlight);

                // Every token is disabled here and only the highlighted ones are enabled again
                // further down; the reverse order would lock the whole board.
                SetTokensInteractivity(GetAllTokens(), false);

                tutorialSequencePopup = OpenDialog("tut_cloche", true, true, AldeTix.Map.UI.TutorialSequencePopUpShowType.FromTop);
                tutorialSequencePopup.OnTutorialClosed += OnPopupClosed;
                tutorialState = TutorialState.WAITING_FOR_ANY_CLICK;

                SetTutorialState(true);
                SetTokensInteractivity(tokensToHighlight, true);
            break;
            
            // Waits for OnPopupClosed, which runs outside Execute and changes the state.
            case TutorialState.WAITING_FOR_ANY_CLICK:
                break;

            case TutorialState.SEQUENCE_FINISHED:
                //nothing todo
                break;

            // Re-enables every token, including the ones locked at highlight time, then clears the
            // tutorial flag through SetTutorialState(false).
            case TutorialState.TO_FINISH:
                tutorialSequencePopup = null;
                tutorialState = TutorialState.SEQUENCE_FINISHED;
                SetTokensInteractivity(GetAllTokens(), true);

                SetTutorialState(false);
                break;

            default:
                throw new ArgumentOutOfRangeException("tutorialState: " + tutorialState);
        }
    }

    private void OnPopupClosed()
    {
        CloseDialog(false);
        // The handler removes itself here, so TO_FINISH only drops the popup reference.
        tutorialSequencePopup.OnTutorialClosed -= OnPopupClosed;

        tokensToHighlight = GetTokensToHighlight(0);
        DimElements(tokensToHighlight);
        
        tutorialState = TutorialState.TO_FINISH;
    }

    protected override List<IntVector2[]> GetCellsToHighlight()
    {
        List<IntVector2[]> result = new List<IntVector2[]>();
        // Ten cells: x 1 to 7 on row 3, plus x 3 to 5 on row 4.
        IntVector2[] step0 = 
        {   
            new IntVector2(1, 3),
            new IntVector2(2, 3),
            new IntVector2(3, 3),
            new IntVector2(4, 3),
            new IntVector2(5, 3),
            new IntVector2(6, 3),
            new IntVector2(7, 3),
            new IntVector2(3, 4),
            new IntVector2(4, 4),
            new IntVector2(5, 4),
        };
        result.Add(step0);
        return result;
    }
}
