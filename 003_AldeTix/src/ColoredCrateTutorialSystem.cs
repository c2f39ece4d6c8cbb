/*
 * Runs a level-71 lesson. Once loading images clear, it highlights tokens in ten fixed cells,
 * locks all tokens and opens a dialog from the bottom. OnTutorialDialogClosed closes the dialog,
 * dims the tokens and sets TO_FINISH. The next Execute removes the handler, clears the popup,
 * unlocks all tokens and switches the tutorial flag off. After that, every call falls into
 * SEQUENCE_FINISHED and does nothing.
 */
using System;
using System.Collections.Generic;
using Zenject;

public class ColoredCrateTutorialSystem : IngameTutorialSystem
{
    private enum TutorialState
    {
        WAITING_FOR_SCENE_VISIBLE,
        HIGHLIGHTING_CRATES,
        WAITING_FOR_ANY_CLICK,
        TO_FINISH,
        SEQUENCE_FINISHED
    }

    private const int TUTORIAL_LEVEL = 71;

    private TutorialState tutorialState;
    private AldeTix.Map.UI.TutorialSequencePopup tutorialSequencePopup;

    public ColoredCrateTutorialSystem(Contexts contexts) : base(contexts)
    {
    }
	
    public override void Execute()
    {
        if (!TutorialsAreDesired)
        {
            return;
        }

        // Because the guard comes before the switch, the state machine only advances on level 71
        // with tutorials enabled.
        if (GameData.CurrentLevel != TUTORIAL_LEVEL)
        {
            return;
        }

        switch(tutorialState)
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

                SetTokensInteractivity(GetAllTokens(), false);

                tutorialSequencePopup = OpenDialog("tut_colored_crate", true, true, AldeTix.Map.UI.TutorialSequencePopUpShowType.FromBottom);
                // The handler stays subscribed until TO_FINISH, which removes it through the
                // stored popup before clearing the reference.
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

    /// <summary>
    /// The popup calls this rather than Execute, so it only records TO_FINISH and leaves the rest
    /// of the cleanup to the next call.
    /// </summary>
    private void OnTutorialDialogClosed()
    {
        CloseDialog(false);
        tokensToHighlight = GetTokensToHighlight(0);
        DimElements(tokensToHighlight);
        tutorialState = TutorialState.TO_FINISH;

    }

    protected override List<IntVector2[]> GetCellsToHighlight()
    {
        List<IntVector2[]> result = new List<IntVector2[]>();
        // Ten cells: x 0 to 5 on row 6 and x 1 to 4 on row 7.
        IntVector2[] step0 = 
        {
            new IntVector2(0, 6),
            new IntVector2(1, 6),
            new IntVector2(2, 6),
            new IntVector2(3, 6),
            new IntVector2(4, 6),

            new IntVector2(1, 7),
            new IntVector2(2, 7),
            new IntVector2(3, 7),
            new IntVector2(4, 7),

            new IntVector2(5, 6),
        };
        result.Add(step0);
        return result;
    }
}
