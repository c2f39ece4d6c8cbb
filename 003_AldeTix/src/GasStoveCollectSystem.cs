/*
 * Credits destroyed gas stoves to the level goals. For each gas stove that gains Destroyed, every
 * Goal targeting GAS_STOVE has its Amount raised by one. If at least one such goal exists, a
 * flying target is sent from the stove's cell. In all cases, falling is blocked at that cell for
 * the popcorn explosion delay. After the batch, one BoardObstacleEvent reports how many stoves
 * were processed.
 */
using Entitas;
using AldeTix.Core.Service.State;
using AldeTix.Taxonomy.Tasks;
using System.Collections.Generic;
using UnityEngine;

public class GasStoveCollectSystem : ReactiveSystem<GameEntity>
{
    private GameContext gameContext;

    private readonly IGroup<GameEntity> goals;

    public GasStoveCollectSystem(Contexts contexts) : base(contexts.game)
    {
        gameContext = contexts.game;
        goals = contexts.game.GetGroup(GameMatcher.Goal);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Destroyed);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasGasStove;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            // Set when any GAS_STOVE goal exists, so one flying target is made per stove even if
            // several goals match.
            bool goalFound = false;
            foreach (var item in goals.GetEntities())
            {
                if (item.goal.Target == Target.GAS_STOVE)
                {
                    goalFound = true;
                    var goalComponent = item.goal;
                    item.ReplaceGoal(goalComponent.Index, goalComponent.Target, goalComponent.Color, goalComponent.Max, ++goalComponent.Amount);
                }
            }

            if (goalFound)
            {
                gameContext.CreateFlyingTarget(Target.GAS_STOVE, 0, Vector3.one, new Vector2(entity.position.Pos.x, entity.position.Pos.y));
            }

            // Runs whether or not a goal was found.
            gameContext.CraeteFallingExclusionAtPosForTime(entity.position.Pos, SettingsService.FallingDelays.PopcornExplosion_FallingTokensDelay);
        }
        // Dispatched once per Execute, not once per stove. Three stoves destroyed in one batch
        // give a single event with Amount 3.
        ServiceLocator.EventService.Dispatch<BoardObstacleEvent>((boe) =>
        {
            boe.ObstacleType = Target.GAS_STOVE;
            boe.Amount = entities.Count;
        });
    }
}
