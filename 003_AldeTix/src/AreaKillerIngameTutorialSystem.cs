/*
 * Drives a scripted tutorial on level 3 that teaches making a powerup and then setting it off.
 * Execute runs once per frame and advances the private TutorialState by at most one step per call.
 * Each step uses the base class helpers to lock and unlock tokens, highlight and dim tokens and
 * grid cells, open dialogs and move a tilting hand. The first half waits for a collapse on the
 * preset tokens, then pauses half a second. The second half highlights the first powerup entity
 * and waits until a destroyed powerup appears. Once SEQUENCE_FINISHED is reached no case matches,
 * so later calls do nothing.
 */
using System.Linq;
using VelvoVik.Core.Service.Analytics.Events;
using AldeTix;
using AldeTix.Core.Service.State;
using AldeTix.Map.UI;
using UnityEngine;

public class AreaKillerIngameTutorialSystem : IngameTutorialSystem
{
    /// <summary>
    /// Execute returns early on any other level, so the whole sequence only runs on this level.
    /// </summary>
    private const int TUTORIAL_LEVEL = 3;
    private TutorialState tutorialState;
    private float waitingTimer;
    /// <summary>
    /// World-space anchor for the hand in the first step; the bomb step instead works out the hand
    /// position from the powerup's cell.
    /// </summary>
    private readonly Vector2 handsPositionForTokenTapTiltTutorial = new Vector2( 4.6f, 3.5f );

    public AreaKillerIngameTutorialSystem( Contexts contexts )
        : base(contexts)
    {
        tutorialState = TutorialState.WAITING_FOR_SCENE_VISIBLE;
        waitingTimer = 0;
    }

    public override void Execute()
    {
        if ( TutorialsAreDesired == false )
        {
            return;
        }

        if ( GameData.CurrentLevel != TUTORIAL_LEVEL || gameStateContext.isWinGame )
        {
            return;
        }

        // this is workaround for a bug that will not allow to skip an immediate powerup (that would be auto-spawned after token click)
        var powerupsGroup = gameContext.GetGroup(GameMatcher.Powerup);
        var powerupEntities = powerupsGroup.GetEntities();
        // The < comparison relies on enum declaration order: in every state declared before
        // HIGHLIGHTING_TOKENS_FOR_BOMB, the first powerup is made non-interactive again on each
        // frame.
        if ( tutorialState < TutorialState.HIGHLIGHTING_TOKENS_FOR_BOMB && powerupEntities.Length > 0 )
        {
            var powerup = powerupEntities[0];
            powerup.isInteractive = false;
        }

        switch ( tutorialState )
        {
            case TutorialState.WAITING_FOR_SCENE_VISIBLE:
                // Both calls repeat on every frame while waiting, so no token can be tapped while
                // the loading image is shown.
                MarkTutorialActiveness(true);
                SetTokensInteractivity(GetAllTokens(), false);
                // The move to highlighting happens once the loading image is no longer reported as
                // shown.
                if ( !LoadingImageMediator.IsAnyStillShown )
                {
                    tutorialState = TutorialState.HIGHLIGHTING_TOKENS;
                }
                break;
            case TutorialState.HIGHLIGHTING_TOKENS:
                // Stores the tokens and grids in the inherited fields so the collapse state can
                // re-highlight and dim the same set.
                tokensToHighlight = GetTokensToHighlight();
                gridsToHighlight = GetGridsToHighlight();
                HighlightElements(tokensToHighlight);
                HighlightElements(gridsToHighlight);

                SetTokensInteractivity(GetAllTokens(), false);
                // Locks everything first and then unlocks only the tokens the base class reports
                // for activation, so only the intended move is possible.
                SetTokensInteractivity(GetTokensToActivate(), true);

                OpenDialog("tut_bomb_1");

                StartHandTiltTutorial(handsPositionForTokenTapTiltTutorial);
                tutorialState = TutorialState.WAITING_FOR_COLLAPSE;
                SetTutorialState(true);
                break;
            case TutorialState.WAITING_FOR_COLLAPSE:
                // Re-applied every frame while waiting; the step completes as soon as any Collapse
                // entity exists.
                HighlightElements(tokensToHighlight);
                if ( gameContext.GetGroup(GameMatcher.Collapse).GetEntities().Length > 0 )
                {
                    CloseDialog();
                    StopHandTiltTutorial();
                    DimElements(tokensToHighlight);
                    DimElements(gridsToHighlight);
                    tutorialState = TutorialState.WAITING_FOR_FLOW_FINISHED;
                }                
                break;
            case TutorialState.WAITING_FOR_FLOW_FINISHED:
                SetTokensInteractivity(GetAllTokens(), false);
                // Accumulates frame time, and the total must exceed 0.5 s. At 60 fps (about 0.0167
                // s per frame) the switch happens on roughly the 31st frame, and tokens stay
                // locked meanwhile.
                waitingTimer += Time.deltaTime;                
                if ( waitingTimer > 0.5f )
                {
                    tutorialState = TutorialState.HIGHLIGHTING_TOKENS_FOR_BOMB;
                    waitingTimer = 0;
                }
                break;
            case TutorialState.HIGHLIGHTING_TOKENS_FOR_BOMB:

                // Takes index 0 of the powerup group, so this step requires the collapse to have
                // left at least one powerup; that powerup's grid cell is highlighted with it.
                tokensToHighlight = new []
                {
                    gameContext.GetGroup(GameMatcher.Powerup).GetEntities()[0]
                };

                gridsToHighlight = new []
                {
                    gameContext.GetGridAt(tokensToHighlight[0].position.Pos)
                };

                HighlightElements(tokensToHighlight);
                HighlightElements(gridsToHighlight);
                SetTokensInteractivity(tokensToHighlight, true);

                OpenDialog("tut_bomb_2");
                // Offsets the hand from the powerup's cell by (+0.65, -0.5); for example, a
                // powerup at (4, 5) puts the hand at (4.65, 4.5).
                StartHandTiltTutorial(new Vector2(tokensToHighlight[0].position.Pos.x+0.65f, tokensToHighlight[0].position.Pos.y-0.5f));
                tutorialState = TutorialState.WAITING_FOR_EXPLOSION;
                break;
            case TutorialState.WAITING_FOR_EXPLOSION:
                HighlightElements(tokensToHighlight);
                GameEntity[] destroyed = gameContext.GetGroup( GameMatcher.Destroyed ).GetEntities();
                // True if any destroyed entity this frame is a powerup; an empty group gives false
                // and the state keeps waiting.
                bool powerupExplosionFound = destroyed.Aggregate( false, ( found, e ) => found || e.isPowerup );
                if ( powerupExplosionFound )
                {
                    CloseDialog();
                    DimElements(tokensToHighlight);
                    DimElements(gridsToHighlight);
                    // Finishing restores interaction with all tokens, reports tutorial step 6 and
                    // clears the active flags set earlier.
                    SetTokensInteractivity(GetAllTokens(), true);
                    StopHandTiltTutorial();
                    tutorialState = TutorialState.SEQUENCE_FINISHED;
                    ServiceLocator.EventService.Dispatch<GameTutorialStepEvent>(e => { e.stepNumber = 6; });
                    MarkTutorialActiveness(false);
                    SetTutorialState(false);
                }
                break;
        }
    }

    protected override System.Collections.Generic.List<IntVector2[]> GetCellsToHighlight()
    {
        var cellsToHighlight = new System.Collections.Generic.List<IntVector2[]>();
        // A single group of seven cells: columns 3 to 5 on rows 4 and 5, plus (4, 6).
        var cells = new IntVector2[]
        {
            new IntVector2( 3, 4 ), new IntVector2( 4, 4 ), new IntVector2( 5, 4 ),
            new IntVector2( 3, 5 ), new IntVector2( 4, 5 ), new IntVector2( 5, 5 ), new IntVector2( 4, 6 )
        };

        cellsToHighlight.Add( cells );
        return cellsToHighlight;
    }

    /// <summary>
    /// Declaration order matters because Execute compares states with &lt;.
    /// </summary>
    private enum TutorialState
    {
        WAITING_FOR_SCENE_VISIBLE,
        HIGHLIGHTING_TOKENS,
        WAITING_FOR_COLLAPSE,
        WAITING_FOR_FLOW_FINISHED,
        HIGHLIGHTING_TOKENS_FOR_BOMB,
        WAITING_FOR_EXPLOSION,
        SEQUENCE_FINISHED
    }
}
