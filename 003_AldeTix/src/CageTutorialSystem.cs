/*
 * Runs a level-121 lesson that waits for one real move. After loading images clear, it highlights
 * the tokens and grid cells of a fixed block, locks every token and starts a hand-tilt hint at a
 * fixed position. It then opens a bottom dialog and unlocks only the highlighted tokens. Once any
 * Collapse entity exists, it closes the dialog, stops the hint and dims the block, and the next
 * Execute unlocks all tokens. No close handler is used: the collapse check alone ends the wait.
 */
using System;
using System.Collections.Generic;
using Zenject;
using Entitas;
using AldeTix.Core.Service.State;
using AldeTix.Scripts.Taxonomy;
using UnityEngine;

public class CageTutorialSystem : IngameTutorialSystem
{
    private enum TutorialState
    {
        WAITING_FOR_SCENE_VISIBLE,
        HIGHLIGHT_TOKEN,
        WAITING_FOR_ANY_CLICK,
        TO_FINISH,
        SEQUENCE_FINISHED
    }

    private const int TUTORIAL_LEVEL = 121;

    private readonly Vector2 handsPositionForTiltTutorial = new Vector2(4.58f, 4.66f);

    private TutorialState tutorialState;
    private AldeTix.Map.UI.TutorialSequencePopup tutorialSequencePopup;

    public CageTutorialSystem(Contexts contexts) : base(contexts)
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

        ProcessState();
    }

    private void ProcessState()
    {
        switch(tutorialState)
        {
            case TutorialState.WAITING_FOR_SCENE_VISIBLE:
                if (!LoadingImageMediator.IsAnyStillShown)
                {
                    tutorialState = TutorialState.HIGHLIGHT_TOKEN;
                }
                break;

            case TutorialState.HIGHLIGHT_TOKEN:
                // Both arrays go into base fields, so the dim step in WAITING_FOR_ANY_CLICK can
                // reuse gridsToHighlight.
                tokensToHighlight = GetTokensToHighlight(0);
                gridsToHighlight = GetGridsToHighlight(0);
                HighlightElements(tokensToHighlight);
                HighlightElements(gridsToHighlight);

                // Order matters. All tokens are disabled first and the highlighted ones are
                // enabled again further down, so only the block can be played; swapping the two
                // calls would leave the whole board locked.
                SetTokensInteractivity(GetAllTokens(), false);
                StartHandTiltTutorial(handsPositionForTiltTutorial, false);

                tutorialSequencePopup = OpenDialog("tut_cage", true, false, AldeTix.Map.UI.TutorialSequencePopUpShowType.FromBottom);

                SetTokensInteractivity(tokensToHighlight, true);

                tutorialState = TutorialState.WAITING_FOR_ANY_CLICK;

                SetTutorialState(true);
            break;
            
            case TutorialState.WAITING_FOR_ANY_CLICK:
                // Polled on every Execute; the first call that sees at least one Collapse entity
                // counts as the player's move.
                if (gameContext.GetGroup(GameMatcher.Collapse).GetEntities().Length > 0)
                {
                    CloseDialog(true);
                    StopHandTiltTutorial();

                    tokensToHighlight = GetTokensToHighlight(0);
                    DimElements(tokensToHighlight);
                    DimElements(gridsToHighlight);

                    tutorialState = TutorialState.TO_FINISH;
                }
                break;

            case TutorialState.SEQUENCE_FINISHED:
                //nothing todo
                break;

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

    protected override List<IntVector2[]> GetCellsToHighlight()
    {
        List<IntVector2[]> result = new List<IntVector2[]>();
        // Six cells: x 3 to 5 on rows 5 and 4.
        IntVector2[] step0 = 
        {
            new IntVector2(3, 5),
            new IntVector2(4, 5),
            new IntVector2(5, 5),

            new IntVector2(3, 4),
            new IntVector2(4, 4),
            new IntVector2(5, 4),
        };
        result.Add(step0);
        return result;
    }
}
