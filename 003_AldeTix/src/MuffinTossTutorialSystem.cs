/*
 * Shows an informational tutorial popup on level 141, highlighting every token that can be tossed
 * and has a view. It waits for loading images to clear, then highlights those tokens, locks all
 * others and opens a popup from the bottom. The popup's close event drives the rest: the handler
 * dims the tokens, unsubscribes and sets TO_FINISH. The next Execute then unlocks all tokens and
 * ends the tutorial state. There is no win check, so the sequence can run after a win.
 */
using System;
using AldeTix.Map.UI;
using UnityEngine;

public class MuffinTossTutorialSystem : IngameTutorialSystem
{
    private const int TUTORIAL_LEVEL = 141;

    /// <summary>
    /// Not set in the constructor, so it starts at the enum's first value,
    /// WAITING_FOR_SCENE_VISIBLE.
    /// </summary>
    private TutorialState tutorialState;

    /// <summary>
    /// Held so OnPopupClosed can unsubscribe from the popup that raised the event.
    /// </summary>
    private TutorialSequencePopup tutorialSequencePopup;

    public MuffinTossTutorialSystem(Contexts contexts)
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
                    tutorialState = TutorialState.HIGHLIGHTING_MUFFINS;
                }

                break;

            case TutorialState.HIGHLIGHTING_MUFFINS:
                tokensToHighlight = GetTokens();

                HighlightElements(tokensToHighlight);
                // Locks every token; the highlighted ones are reopened once the popup is open.
                SetTokensInteractivity(GetAllTokens(), false);

                tutorialSequencePopup = OpenDialog("tut_muffinToss", true, true, TutorialSequencePopUpShowType.FromBottom);
                tutorialSequencePopup.OnTutorialClosed += OnPopupClosed;

                tutorialState = TutorialState.WAITING_FOR_ANY_CLICK;

                SetTutorialState(true);

                SetTokensInteractivity(tokensToHighlight, true);

                break;

            case TutorialState.WAITING_FOR_ANY_CLICK:

                // Queries the group again on each frame, so tokens that gain the matching
                // components still get highlighted.
                HighlightElements(GetTokens());

                break;

            case TutorialState.SEQUENCE_FINISHED:

                break;

            // Finishing is split in two: the close handler moves here, and the cleanup runs on the
            // following Execute.
            case TutorialState.TO_FINISH:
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

    /// <summary>
    /// Called by the popup's close event; it detaches itself so a later close cannot repeat the
    /// transition.
    /// </summary>
    private void OnPopupClosed()
    {
        CloseDialog(false);

        DimElements(GetTokens());

        tutorialSequencePopup.OnTutorialClosed -= OnPopupClosed;
        tutorialState = TutorialState.TO_FINISH;
    }

    protected override System.Collections.Generic.List<IntVector2[]> GetCellsToHighlight()
    {
        var list = new System.Collections.Generic.List<IntVector2[]>();
        // Eight cells in a single group, at list index 0.
        var cellsToHighlight = new[] { new IntVector2(2, 5), new IntVector2(3, 5), new IntVector2(4, 5), new IntVector2(5, 5), new IntVector2(2, 6), new IntVector2(3, 6), new IntVector2(4, 6), new IntVector2(5, 6) };

        list.Add(cellsToHighlight);
        return list;
    }

    private GameEntity[] GetTokens()
    {
        // Tokens that have both CanToss and ViewLink.
        return gameContext.GetGroup(GameMatcher.AllOf(GameMatcher.CanToss, GameMatcher.ViewLink)).GetEntities();
    }

    enum TutorialState
    {
        WAITING_FOR_SCENE_VISIBLE,
        HIGHLIGHTING_MUFFINS,
        WAITING_FOR_ANY_CLICK,
        TO_FINISH,
        SEQUENCE_FINISHED
    }
}
