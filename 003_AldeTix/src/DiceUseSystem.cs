/*
 * Reacts to BoosterUsed being added while the active booster is the Whisk. For each such entity it
 * creates the reshuffler animation effect and calls the context's Reshuffle. The used entity
 * itself is left unchanged here, and several matching entities in one batch would reshuffle
 * several times.
 */
using System.Collections.Generic;
using Entitas;

public class DiceUseSystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;

    public DiceUseSystem(Contexts contexts) : base(contexts.game)
    {
        gameContext = contexts.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.BoosterUsed.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isBoosterUsed
               && entity.hasPosition
               && gameContext.hasBoosterActive
               && gameContext.boosterActive.BoosterId == BoosterId.Whisk;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var boosterEntity in entities)
        {
            gameContext.CreateBoosterReshufflerAnimationEffect();
            gameContext.Reshuffle();
        }
    }
}
