/*
 * Shows a one-time explanatory popup on level 31. Once loading is over, it highlights the preset
 * tokens, locks all tokens and opens a dialog with a continue button. Progress past
 * WAITING_FOR_ANY_CLICK comes from the popup's OnTutorialClosed event, not from Execute. The
 * handler dims the tokens and sets TO_FINISH; the next Execute call then unsubscribes, unlocks
 * every token and settles in SEQUENCE_FINISHED.
 */
using AldeTix.Map.UI;

public class BerryBasketIngameTutorialSystem : IngameTutorialSystem
{
    private const int TUTORIAL_LEVEL = 31;
    /// <summary>
    /// Not set in the constructor, so it starts at the enum's first value,
    /// WAITING_FOR_SCENE_VISIBLE.
    /// </summary>
    private TutorialState tutorialState;
    private TutorialSequencePopup tutorialSequencePopup;

    public BerryBasketIngameTutorialSystem(Contexts contexts)
        : base(contexts)
    {
    }

    public override void Execute()
    {
        if (TutorialsAreDesired == false)
        {
            return;
        }

        if ( GameData.CurrentLevel != TUTORIAL_LEVEL )
        {
            return;
        }

        switch (tutorialState)
        {
            case TutorialState.WAITING_FOR_SCENE_VISIBLE:
                if (!LoadingImageMediator.IsAnyStillShown)
                {
                    tutorialState = TutorialState.HIGHLIGHTING_COCONUTS;
                }
                break;
            case TutorialState.HIGHLIGHTING_COCONUTS:
                tokensToHighlight = GetTokensToHighlight();
                HighlightElements(tokensToHighlight);
                SetTokensInteractivity(GetAllTokens(), false);
                tutorialSequencePopup = OpenDialog( "tut_olives_jar", showContinueButton: true, setBackground: true, showType: TutorialSequencePopUpShowType.FromTop );
                tutorialSequencePopup.OnTutorialClosed += OnTutorialDialogClosed;
                // Nothing in Execute moves the state on from here; only OnTutorialDialogClosed
                // does.
                tutorialState = TutorialState.WAITING_FOR_ANY_CLICK;
                SetTutorialState(true);
                break;
            case TutorialState.WAITING_FOR_ANY_CLICK:

                break;
            case TutorialState.SEQUENCE_FINISHED:
                // nothing
                break;
            case TutorialState.TO_FINISH:
                // The subscription is dropped here, on the Execute call after the close, rather
                // than inside the handler.
                tutorialSequencePopup.OnTutorialClosed -= OnTutorialDialogClosed;
                tutorialSequencePopup = null;
                tutorialState = TutorialState.SEQUENCE_FINISHED;
                SetTokensInteractivity( GetAllTokens(), true );
                SetTutorialState(false);
                break;
            default:
                throw new System.ArgumentOutOfRangeException("tutorialState: " + tutorialState);
        }
    }

    private void OnTutorialDialogClosed()
    {
        CloseDialog(false);
        // Queries the tokens again instead of reusing the field, dims them, and leaves the final
        // cleanup to the TO_FINISH case of Execute.
        tokensToHighlight = GetTokensToHighlight();
        DimElements(tokensToHighlight);
        tutorialState = TutorialState.TO_FINISH;
    }

    protected override System.Collections.Generic.List<IntVector2[]> GetCellsToHighlight()
    {
        var highlight = new System.Collections.Generic.List<IntVector2[]>();

        // Nine cells: (0, 2) and (0, 3) in column 0, columns 2 to 6 on row 0, and (8, 2) and (8,
        // 3) in column 8.
        var highlight1 = new IntVector2[]
        {
            new IntVector2(0, 3), new IntVector2(0, 2), new IntVector2(2, 0), new IntVector2(3, 0), new IntVector2(4, 0), new IntVector2(5, 0), new IntVector2(6, 0), new IntVector2(8, 3), new IntVector2(8, 2)
        };

        highlight.Add( highlight1 );

        return highlight;
    }

    private enum TutorialState
    {
        WAITING_FOR_SCENE_VISIBLE,
        HIGHLIGHTING_COCONUTS,
        WAITING_FOR_ANY_CLICK,
        TO_FINISH,
        SEQUENCE_FINISHED
    }
}
