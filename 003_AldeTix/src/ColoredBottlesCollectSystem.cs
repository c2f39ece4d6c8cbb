/*
 * Reacts when a colour bottles entity reports a removed colour: for each colour bottles goal, a
 * flying bottle starts from that colour's sprite position and the goal's Amount rises by one.
 */
using System.Collections.Generic;
using Entitas;

public class ColoredBottlesCollectSystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;
    private readonly IGroup<GameEntity> goals;

    public ColoredBottlesCollectSystem(Contexts contexts) : base(contexts.game)
    {
        gameContext = contexts.game;
        goals = contexts.game.GetGroup(GameMatcher.Goal);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.ColorBottlesRemovedColor.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasColorBottles;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            var removedColor = entity.colorBottlesRemovedColor.RemovedColorId;
            // The marker is removed right after it is read, so the next removed colour can add it
            // again and trigger this system.
            entity.RemoveColorBottlesRemovedColor();
            foreach (var goalEntity in goals.GetEntities())
            {
                // The goal's own Color is not checked, so every colour bottles goal counts each
                // removed colour.
                if (goalEntity.goal.Target == Target.COLOR_BOTTLES)
                {
                    var spriteWorldPosition = entity.colorBottlesView.Component.GetPositionOfSpriteInColor(removedColor);
                    gameContext.CreateFlyingColoredBottle(spriteWorldPosition, removedColor);
                    var goal = goalEntity.goal;
                    goalEntity.ReplaceGoal(goal.Index, goal.Target, goal.Color, goal.Max, goal.Amount += 1);
                }
            }
        }
    }
}
