/*
 * Runs a single-popup tutorial on level 181 for big cake entities, taken to be those with both
 * PinataBig and ViewLink components. After loading, it highlights those entities, leaves only them
 * interactive and opens a dialog with a continue button. It re-highlights them on every frame
 * while it waits. Closing the popup fires OnPopupClosed, which dims the cakes, unsubscribes and
 * sets TO_FINISH; the next Execute call unlocks all tokens and stops in SEQUENCE_FINISHED.
 */
using System;
using System.Collections.Generic;
using AldeTix.Map.UI;

public class BigCakeIngameTutorialSystem : IngameTutorialSystem
{
    private const int TUTORIAL_LEVEL = 181;
    /// <summary>
    /// Starts at WAITING_FOR_SCENE_VISIBLE, the enum's first value, because the constructor does
    /// not set it.
    /// </summary>
    private TutorialState tutorialState;
    private TutorialSequencePopup tutorialSequencePopup;
    
    public BigCakeIngameTutorialSystem(Contexts contexts)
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
                    // All tokens are locked on the transition and again in the next state, which
                    // then unlocks the big cakes.
                    SetTokensInteractivity(GetAllTokens(), false);
                    tutorialState = TutorialState.HIGHLIGHTING_BIGCAKE;
                }
                break;
            case TutorialState.HIGHLIGHTING_BIGCAKE:
                tokensToHighlight = GetTokens();
                HighlightElements(tokensToHighlight);
                SetTokensInteractivity(GetAllTokens(), false);
                // The highlighted cakes stay tappable while the dialog is open; every other token
                // is locked.
                SetTokensInteractivity(tokensToHighlight, true);

                tutorialSequencePopup = OpenDialog( "tut_bigCake", showContinueButton: true, setBackground: true, showType: TutorialSequencePopUpShowType.FromTop );
                tutorialSequencePopup.OnTutorialClosed += OnPopupClosed;                
                tutorialState = TutorialState.WAITING_FOR_ANY_CLICK;
                SetTutorialState(true);                
                break;
            case TutorialState.WAITING_FOR_ANY_CLICK:
                // Queries the group afresh on each frame, so the highlight follows whatever
                // entities currently match.
                HighlightElements( GetTokens() );
                break;
            case TutorialState.SEQUENCE_FINISHED:
                // nothing
                break;
            case TutorialState.TO_FINISH:
                // The handler has already removed its subscription, so this case only drops the
                // reference and restores interaction for all tokens.
                tutorialSequencePopup = null;
                tutorialState = TutorialState.SEQUENCE_FINISHED;
                SetTokensInteractivity( GetAllTokens(), true );
                SetTutorialState(false);
                break;
            default:
                throw new System.ArgumentOutOfRangeException("tutorialState: " + tutorialState);
        }
    }

    private void OnPopupClosed()
    {
        CloseDialog(false);
        tokensToHighlight = GetTokens();
        DimElements(tokensToHighlight);

        // Unsubscribing inside the handler keeps a later close event from running this handler
        // again.
        tutorialSequencePopup.OnTutorialClosed -= OnPopupClosed;
        tutorialState = TutorialState.TO_FINISH;
    }
    
    protected override System.Collections.Generic.List<IntVector2[]> GetCellsToHighlight()
    {
        var highlight = new System.Collections.Generic.List<IntVector2[]>();

        // Sixteen entries: two 2x2 blocks (columns 2-3 and 5-6 on rows 0-1), plus the cells (0,4),
        // (1,5), (7,4) and (8,5), each of which is listed twice.
        var highlight1 = new IntVector2[]
        {
            new IntVector2(2,0), new IntVector2(3,0), new IntVector2(2,1), new IntVector2(3,1), new IntVector2(5,0), new IntVector2(6,0), new IntVector2(5,1), 
            new IntVector2(6,1) , new IntVector2(0,4) , new IntVector2(1,5) , new IntVector2(0,4) , new IntVector2(1,5) , new IntVector2(7,4) , new IntVector2(8,5),
            new IntVector2(7, 4), new IntVector2(8, 5)
        };

        highlight.Add( highlight1 );

        return highlight;
    }

    private GameEntity[] GetTokens()
    {
        // Both components are required, so a big cake entity without a ViewLink is neither
        // highlighted nor unlocked.
        return gameContext.GetGroup(
            GameMatcher.AllOf( GameMatcher.PinataBig, GameMatcher.ViewLink )
            ).GetEntities();
    }

    private enum TutorialState
    {
        WAITING_FOR_SCENE_VISIBLE,
        HIGHLIGHTING_BIGCAKE,
        WAITING_FOR_ANY_CLICK,
        TO_FINISH,
        SEQUENCE_FINISHED
    }
}
