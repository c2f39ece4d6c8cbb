/*
 * Runs a level-81 lesson. After loading images clear, it highlights tokens at nine fixed cells,
 * locks all tokens and opens a top dialog. Closing the dialog calls OnTutorialDialogClosed, which
 * closes it, dims the tokens and sets TO_FINISH. The following Execute unsubscribes the handler,
 * unlocks every token and stays in SEQUENCE_FINISHED, where further calls do nothing.
 */
using System;
using System.Collections.Generic;
using Zenject;

public class CoconutIngameTutorialSystem : IngameTutorialSystem
{
    private enum TutorialState
    {
        WAITING_FOR_SCENE_VISIBLE,
        HIGHLIGHTING_COCONUTS,
        WAITING_FOR_ANY_CLICK,
        TO_FINISH,
        SEQUENCE_FINISHED,
    }

    private const int TUTORIAL_LEVEL = 81;

    private TutorialState tutorialState;
    private AldeTix.Map.UI.TutorialSequencePopup tutorialSequencePopup;

    public CoconutIngameTutorialSystem(Contexts contexts) : base(contexts)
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

        // Each case does one step per Execute call; any other value throws
        // ArgumentOutOfRangeException.
        switch(tutorialState)
        {
            case TutorialState.WAITING_FOR_SCENE_VISIBLE:
                if (!LoadingImageMediator.IsAnyStillShown)
                {
                    tutorialState = TutorialState.HIGHLIGHTING_COCONUTS;
                }
                break;

            case TutorialState.HIGHLIGHTING_COCONUTS:
                tokensToHighlight = GetTokensToHighlight(0);
                HighlightElements(tokensToHighlight);

                // No token is enabled again here, so the whole board stays locked until TO_FINISH.
                SetTokensInteractivity(GetAllTokens(), false);

                tutorialSequencePopup = OpenDialog("tut_coconut", true, true, AldeTix.Map.UI.TutorialSequencePopUpShowType.FromTop);
                // The subscription is removed in TO_FINISH, which needs the popup reference kept
                // until then.
                tutorialSequencePopup.OnTutorialClosed += OnTutorialDialogClosed;
                tutorialState = TutorialState.WAITING_FOR_ANY_CLICK;

                SetTutorialState(true);
            break;
            
            case TutorialState.WAITING_FOR_ANY_CLICK:
                break;

            case TutorialState.SEQUENCE_FINISHED:
                //nothing todo
                break;

            case TutorialState.TO_FINISH:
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
        CloseDialog(false);
        // Runs outside Execute, so it only dims and sets TO_FINISH; unsubscribing and unlocking
        // wait for the next Execute.
        tokensToHighlight = GetTokensToHighlight(0);
        DimElements(tokensToHighlight);
        tutorialState = TutorialState.TO_FINISH;

    }

    protected override List<IntVector2[]> GetCellsToHighlight()
    {
        List<IntVector2[]> result = new List<IntVector2[]>();
        // Nine scattered cells rather than a block, for example (0,4) and (8,4) on row 4 and
        // (2,0), (4,0) and (6,0) on row 0.
        IntVector2[] step0 = 
        {
            new IntVector2(0, 4),
            new IntVector2(2, 0),
            new IntVector2(4, 0),
            new IntVector2(6, 0),
            new IntVector2(3, 4),
            new IntVector2(4, 3),
            new IntVector2(4, 2),
            new IntVector2(5, 4),
            new IntVector2(8, 4),
        };
        result.Add(step0);
        return result;
    }
}
