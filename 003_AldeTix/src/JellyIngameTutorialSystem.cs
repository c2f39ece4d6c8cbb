/*
 * Runs the jelly tutorial once, on level 61. It waits for the loading image to clear, highlights
 * one group of cells, locks all tokens and opens "tut_jelly" from the top. When the popup reports
 * it was closed, the handler dims the cells and sets TO_FINISH. The next Execute call detaches the
 * handler and unlocks the tokens in the StandardToken group.
 */
using System;
using System.Collections.Generic;
using Entitas;
using AldeTix.Map.UI;
using AldeTix.UI;
using UnityEngine;


public class JellyIngameTutorialSystem : IngameTutorialSystem
{
    private enum TutorialState
    {
        WAITING_FOR_SCENE_VISIBLE,
        HIGHLIGHTING_JELLY,
        WAITING_FOR_ANY_CLICK,
        TO_FINISH,
        SEQUENCE_FINISHED
    }

    private const int TUTORIAL_LEVEL = 61;
    /// <summary>
    /// Defaults to the enum's first value, WAITING_FOR_SCENE_VISIBLE.
    /// </summary>
    private TutorialState tutorialState;
    private TutorialSequencePopup tutorialSequencePopup;

    public JellyIngameTutorialSystem(Contexts contexts) : base(contexts)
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
                    tutorialState = TutorialState.HIGHLIGHTING_JELLY;
                }

                break;
            case TutorialState.HIGHLIGHTING_JELLY:
                tokensToHighlight = GetTokensToHighlight(0);
                HighlightElements(tokensToHighlight);
                SetTokensInteractivity(GetAllTokens(), false);
                // The returned popup is stored so the same instance can be unsubscribed from in
                // TO_FINISH.
                tutorialSequencePopup = OpenDialog("tut_jelly", true, true, TutorialSequencePopUpShowType.FromTop);
                tutorialSequencePopup.OnTutorialClosed += OnTutorialDialogClosed;
                // Advancing here makes the highlight and popup happen only once.
                tutorialState = TutorialState.WAITING_FOR_ANY_CLICK;
                SetTutorialState(true);
                break;
            case TutorialState.WAITING_FOR_ANY_CLICK:
                break;
            case TutorialState.SEQUENCE_FINISHED:
                break;
            case TutorialState.TO_FINISH:
                // Detach before clearing the field, or the removal would go through a null
                // reference.
                tutorialSequencePopup.OnTutorialClosed -= OnTutorialDialogClosed;
                tutorialSequencePopup = null;
                tutorialState = TutorialState.SEQUENCE_FINISHED;
                // The lock above used GetAllTokens(), but this unlocks only entities matching
                // StandardToken. Any token from GetAllTokens() without that component stays as it
                // was set there.
                IGroup<GameEntity> contextGroup = gameContext.GetGroup(GameMatcher.StandardToken);
                SetTokensInteractivity(contextGroup.GetEntities(), true);
                SetTutorialState(false);
                break;
            default:
                throw new ArgumentOutOfRangeException("tutorialState: " + tutorialState);
        }
    }

    private void OnTutorialDialogClosed()
    {
        // This runs from the popup event and only flags TO_FINISH. The next Execute call does the
        // cleanup.
        CloseDialog(false);
        tokensToHighlight = GetTokensToHighlight(0);
        DimElements(tokensToHighlight);
        tutorialState = TutorialState.TO_FINISH;
    }

    protected override List<IntVector2[]> GetCellsToHighlight()
    {
        var highlightedCells = new List<IntVector2[]>();

        // Eight cells: first values 0 through 7, all with second value 3.
        var diningArea = new[]
        {
            new IntVector2(0, 3),
            new IntVector2(1, 3),
            new IntVector2(2, 3),
            new IntVector2(3, 3),
            new IntVector2(4, 3),
            new IntVector2(5, 3),
            new IntVector2(6, 3),
            new IntVector2(7, 3)
        };

        highlightedCells.Add(diningArea);

        return highlightedCells;
    }
}
