/*
 * Runs a one-time lesson on level 15 as a state machine that moves one step per Execute call.
 * After loading images clear, it highlights tokens and grass entities in a fixed cell block, locks
 * every token and opens a dialog from the top. Closing the dialog fires OnTutorialDialogClosed,
 * which dims the tokens and sets TO_FINISH. The next Execute unsubscribes, dims again, unlocks all
 * tokens and stays in SEQUENCE_FINISHED. tutorialState starts at WAITING_FOR_SCENE_VISIBLE because
 * that is the enum's zero value.
 */
using System;
using System.Collections.Generic;
using Zenject;

public class BubbleIngameTutorialSystem : IngameTutorialSystem
{
    private enum TutorialState
    {
        WAITING_FOR_SCENE_VISIBLE,
        HIGHLIGHTING_BUBBLE,
        WAITING_FOR_ANY_CLICK,
        TO_FINISH,
        SEQUENCE_FINISHED
    }

    private const int TUTORIAL_LEVEL = 15;

    private TutorialState tutorialState;
    private AldeTix.Map.UI.TutorialSequencePopup tutorialSequencePopup;

    public BubbleIngameTutorialSystem(Contexts contexts) : base(contexts)
    {
    }
	
    public override void Execute()
    {
        // Both guards return before the switch, so on any other level, or with tutorials off, the
        // state does not move; on level 16 it stays wherever it was.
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
                // The lesson moves on once no loading image reports it is still shown; the
                // highlighting then runs on the next frame.
                if (!LoadingImageMediator.IsAnyStillShown)
                {
                    tutorialState = TutorialState.HIGHLIGHTING_BUBBLE;
                }
                break;

            case TutorialState.HIGHLIGHTING_BUBBLE:
                // Index 0 is the only step GetCellsToHighlight adds to its list. All tokens are
                // made non-interactive right after, so the player can only act on the dialog.
                HighlightElements(GetTokensToHighlight(0));
                HighlightElements(GetBubblesToHighlight());

                SetTokensInteractivity(GetAllTokens(), false);

                tutorialSequencePopup = OpenDialog("tut_bubble", true, true, AldeTix.Map.UI.TutorialSequencePopUpShowType.FromTop);
                // The handler stays subscribed until TO_FINISH removes it, so the popup reference
                // must be kept until then.
                tutorialSequencePopup.OnTutorialClosed += OnTutorialDialogClosed;
                tutorialState = TutorialState.WAITING_FOR_ANY_CLICK;

                SetTutorialState(true);
            break;
            
            // Idle; the dialog's close callback changes the state outside Execute.
            case TutorialState.WAITING_FOR_ANY_CLICK:
                break;

            case TutorialState.SEQUENCE_FINISHED:
                //nothing todo
                break;

            case TutorialState.TO_FINISH:
                // Unsubscribe before the reference is cleared, since the popup can no longer be
                // reached afterwards.
                tutorialSequencePopup.OnTutorialClosed -= OnTutorialDialogClosed;
                tutorialSequencePopup = null;
                tutorialState = TutorialState.SEQUENCE_FINISHED;

                //restore visible order of tokens
                DimElements(GetTokensToHighlight(0));
                DimElements(GetBubblesToHighlight());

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
        tokensToHighlight = GetTokensToHighlight(0);
        DimElements(tokensToHighlight);
        tutorialState = TutorialState.TO_FINISH;
    }

    private GameEntity[] GetBubblesToHighlight()
    {
        // Selects entities carrying Grass, ViewLink and Position, then keeps each one whose x and
        // y pass IsPositionToHighlight for step 0.
        GameEntity[] allBubbles = gameContext.GetGroup(GameMatcher.AllOf(GameMatcher.Grass, GameMatcher.ViewLink, GameMatcher.Position)).GetEntities();

        List<GameEntity> highlightBubbles = new List<GameEntity>();

        foreach (GameEntity bubble in allBubbles)
        {
            if (IsPositionToHighlight(bubble.position.Pos.x, bubble.position.Pos.y, 0))
            {
                highlightBubbles.Add(bubble);
            }
        }

        return highlightBubbles.ToArray();
    }

    protected override List<IntVector2[]> GetCellsToHighlight()
    {
        List<IntVector2[]> result = new List<IntVector2[]>();
        // Fifteen cells: x from 1 to 5 crossed with y from 2 to 4, a 5 by 3 block.
        IntVector2[] step0 = 
        {
            new IntVector2(1, 2),
            new IntVector2(1, 3),
            new IntVector2(1, 4),
            new IntVector2(2, 2),
            new IntVector2(2, 3),
            new IntVector2(2, 4),
            new IntVector2(3, 2),
            new IntVector2(3, 3),
            new IntVector2(3, 4),
            new IntVector2(4, 2),
            new IntVector2(4, 3),
            new IntVector2(4, 4),
            new IntVector2(5, 2),
            new IntVector2(5, 3),
            new IntVector2(5, 4),
        };
        result.Add(step0);
        return result;
    }
}
