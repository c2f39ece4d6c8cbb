/*
 * Toggles every switchy rocket between horizontal and vertical once per move, after the board
 * settles. It reacts when Damage, DelayedAction or Falling is removed. It proceeds only when none
 * of those groups still has members and the move counter differs from the last move it handled.
 * Execute then records the current move, flips each rocket's line killer orientation, and restarts
 * the matching animator state from its beginning.
 */
using System.Collections.Generic;
using Entitas;
using AldeTix.Taxonomy;

public class SwitchyRocketOrientationSystem : ReactiveSystem<GameEntity>
{
    public const string SWITCHY_ROCKET_HORIZONTAL_ANIMATION_NAME = "SetHorizontal";
    public const string SWITCHY_ROCKET_VERTICAL_ANIMATION_NAME = "SetVertical";

    /// <summary>
    /// The last move count handled, which keeps several settle events in one move from flipping the
    /// rockets twice.
    /// </summary>
    private int movesCounter;

    private readonly GameContext gameContext;

    private readonly IGroup<GameEntity> switchyRockets;
    private readonly IGroup<GameEntity> damagedGroup;
    private readonly IGroup<GameEntity> delayedGroup;
    private readonly IGroup<GameEntity> fallingGroup;

    public SwitchyRocketOrientationSystem(Contexts context) : base(context.game)
    {
        gameContext = context.game;
        switchyRockets = context.game.GetGroup(GameMatcher.SwitchyRocket);
        damagedGroup = context.game.GetGroup(GameMatcher.Damage);
        delayedGroup = context.game.GetGroup(GameMatcher.DelayedAction);
        fallingGroup = context.game.GetGroup(GameMatcher.Falling);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Damage.Removed(),
                                       GameMatcher.DelayedAction.Removed(),
                                       GameMatcher.Falling.Removed());
    }

    protected override bool Filter(GameEntity entity)
    {
        // Any damage, delayed action or falling still pending means the board has not settled, so
        // nothing flips yet.
        if (damagedGroup.count > 0 || delayedGroup.count > 0 || fallingGroup.count > 0) return false;
        return movesCounter != gameContext.movesCounter.Moves;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // Collected entities only serve as the trigger. The loop below walks the group of rockets
        // instead.
        movesCounter = gameContext.movesCounter.Moves;
        foreach (var switchyRocket in switchyRockets)
        {
            if (switchyRocket.lineKiller.Oriantation == OnGridOriantation.Horizontal)
            {
                switchyRocket.lineKiller.Oriantation = OnGridOriantation.Vertical;
                // Layer -1 and normalized time 0 restart the named state from its beginning, even
                // if it was already playing.
                switchyRocket.viewLinkAnimator.Component.Play(SWITCHY_ROCKET_VERTICAL_ANIMATION_NAME, -1, 0f);
            }
            else
            {
                switchyRocket.lineKiller.Oriantation = OnGridOriantation.Horizontal;
                switchyRocket.viewLinkAnimator.Component.Play(SWITCHY_ROCKET_HORIZONTAL_ANIMATION_NAME, -1, 0f);
            }
        }
    }
}
