/*
 * Runs a two-part power-up tutorial on level 4 until the game is won. While loading images are
 * shown it keeps every token locked. It then highlights a fixed cell group, opens the first dialog
 * with a hand hint and waits for a collapse. After a short timed wait for a power-up to exist, it
 * spotlights the first power-up and opens the second dialog. It ends when any entity is in the
 * SingleRainbowAnimation group: it unlocks all tokens and dispatches analytics step 7. The
 * per-frame power-up snapshot feeds both the early lock and the wait condition.
 */
using AldeTix;
using UnityEngine;
using AldeTix.Core.Service.State;
using VelvoVik.Core.Service.Analytics.Events;

public class RainbowIngameTutorialSystem : IngameTutorialSystem
{
    private const int TUTORIAL_LEVEL = 4;
    /// <summary>
    /// Seconds of frame time gathered in WAITING_FOR_FLOW_FINISHED; reset to 0 when that state is
    /// left.
    /// </summary>
    private float waitingTimer;

    private TutorialState tutorialState;

    private readonly Vector2 handsPositionForTokenTapTiltTutorial = new Vector2(4.6f, 3.5f);

    public RainbowIngameTutorialSystem(Contexts context)
        : base(context)
    {
        if (GameData.CurrentLevel == TUTORIAL_LEVEL)
        {
            tutorialState = TutorialState.WAITING_FOR_SCENE_VISIBLE;
        }
    }

    public override void Execute()
    {
        if (!TutorialsAreDesired)
        {
            return;
        }

        if (GameData.CurrentLevel != TUTORIAL_LEVEL || gameStateContext.isWinGame)
        {
            return;
        }

        // Fetched once per frame, before the switch, and used by both the lock below and the wait
        // in WAITING_FOR_FLOW_FINISHED.
        var powerupEntities = gameContext.GetGroup(GameMatcher.Powerup).GetEntities();
        // Relies on enum order: the first power-up is locked on each frame in every state before
        // HIGHLIGHTING_RAINBOW.
        if (tutorialState < TutorialState.HIGHLIGHTING_RAINBOW && powerupEntities.Length > 0)
        {
            // Wait until rainbow is generated before turning off interactive
            powerupEntities[0].isInteractive = false;
        }

        switch (tutorialState)
        {
            case TutorialState.WAITING_FOR_SCENE_VISIBLE:

                MarkTutorialActiveness(true);
                SetTokensInteractivity(GetAllTokens(), false);

                if (!LoadingImageMediator.IsAnyStillShown)
                {
                    tutorialState = TutorialState.HIGHLIGHTING_TOKENS;
                }

                break;

            case TutorialState.HIGHLIGHTING_TOKENS:

                // This state lasts a single frame; WAITING_FOR_COLLAPSE reuses the sets computed
                // here.
                tokensToHighlight = GetTokensToHighlight(0);
                gridsToHighlight = GetGridsToHighlight(0);

                HighlightElements(tokensToHighlight);
                HighlightElements(gridsToHighlight);

                // Lock everything first, then reopen only the tokens to activate.
                SetTokensInteractivity(GetAllTokens(), false);
                SetTokensInteractivity(GetTokensToActivate(0), true);
                
                OpenDialog("tut_rainbow_1");
                StartHandTiltTutorial(handsPositionForTokenTapTiltTutorial);

                tutorialState = TutorialState.WAITING_FOR_COLLAPSE;

                SetTutorialState(true);

                break;

            case TutorialState.WAITING_FOR_COLLAPSE:

                HighlightElements(tokensToHighlight);
                // Any Collapse entity counts as the player's move; the tokens are relocked in the
                // next state.
                if (gameContext.GetGroup(GameMatcher.Collapse).GetEntities().Length > 0)
                {
                    CloseDialog(true);
                    StopHandTiltTutorial();
                    DimElements(tokensToHighlight);
                    DimElements(gridsToHighlight);

                    tutorialState = TutorialState.WAITING_FOR_FLOW_FINISHED;
                }

                break;

            case TutorialState.WAITING_FOR_FLOW_FINISHED:

                // Keeps all tokens locked on each frame of the wait.
                SetTokensInteractivity(GetAllTokens(), false);

                // Some time needed to shuffle the spawning of rainbow
                waitingTimer += Time.deltaTime;
                // The wait is at least 0.5 s of frame time, with no flow-finished check. It also
                // lasts until a power-up exists, so indexing [0] at HIGHLIGHTING_RAINBOW is safe.
                if (waitingTimer > 0.5f && powerupEntities.Length > 0)
                {
                    tutorialState = TutorialState.HIGHLIGHTING_RAINBOW;

                    waitingTimer = 0;
                }

                break;

            case TutorialState.HIGHLIGHTING_RAINBOW:

                // The group is queried again here rather than reusing the frame's snapshot.
                tokensToHighlight = new[] { gameContext.GetGroup(GameMatcher.Powerup).GetEntities()[0] };
                gridsToHighlight = new[] { gameContext.GetGridAt(tokensToHighlight[0].position.Pos) };

                HighlightElements(tokensToHighlight);
                HighlightElements(gridsToHighlight);
                SetTokensInteractivity(tokensToHighlight, true);

                OpenDialog("tut_rainbow_2");
                // The hand is offset 0.65 right and 0.5 down, e.g. a power-up at (4,3) gives
                // (4.65, 2.5).
                StartHandTiltTutorial(new Vector2(tokensToHighlight[0].position.Pos.x + 0.65f, tokensToHighlight[0].position.Pos.y - 0.5f));

                tutorialState = TutorialState.WAITING_FOR_EXPLOSION;

                break;

            case TutorialState.WAITING_FOR_EXPLOSION:

                HighlightElements(tokensToHighlight);

                // Despite the variable name, this checks the SingleRainbowAnimation group, not the
                // Destroyed group.
                var destroyedEntities = gameContext.GetGroup(GameMatcher.SingleRainbowAnimation).GetEntities();
                if (destroyedEntities.Length > 0)
                {
                    CloseDialog(true);
                    DimElements(tokensToHighlight);
                    DimElements(gridsToHighlight);
                    SetTokensInteractivity(GetAllTokens(), true);
                    StopHandTiltTutorial();

                    // SEQUENCE_FINISHED has no case, so later frames only run the checks before
                    // the switch.
                    tutorialState = TutorialState.SEQUENCE_FINISHED;

                    ServiceLocator.EventService.Dispatch<GameTutorialStepEvent>(e => e.stepNumber = 7);

                    SetTutorialState(false);

                    MarkTutorialActiveness(false);
                }

                break;
        }
    }

    protected override System.Collections.Generic.List<IntVector2[]> GetCellsToHighlight()
    {
        var list = new System.Collections.Generic.List<IntVector2[]>();
        // Nine cells in one group, held at list index 0.
        var cellsToHighlight = new[] { new IntVector2(2, 4), new IntVector2(3, 4), new IntVector2(4, 4), new IntVector2(5, 4), new IntVector2(6, 4), new IntVector2(2, 5), new IntVector2(3, 5), new IntVector2(4, 5), new IntVector2(5, 5) };
        list.Add(cellsToHighlight);
        return list;
    }

    enum TutorialState
    {
        WAITING_FOR_SCENE_VISIBLE,
        HIGHLIGHTING_TOKENS,
        WAITING_FOR_COLLAPSE,
        WAITING_FOR_FLOW_FINISHED,
        HIGHLIGHTING_RAINBOW,
        WAITING_FOR_EXPLOSION,
        SEQUENCE_FINISHED
    }
}
