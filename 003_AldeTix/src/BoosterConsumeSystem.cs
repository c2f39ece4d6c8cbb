/*
 * Carries out booster-use requests. For each BoosterConsume entity it lowers the stored count for
 * that booster by one, creates a separate BoosterConsumed entity for other systems to react to,
 * and flags the request for destruction.
 */
using System.Collections.Generic;
using Entitas;

public sealed class BoosterConsumeSystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;

    public BoosterConsumeSystem(Contexts contexts) : base(contexts.game)
    {
        this.gameContext = contexts.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.BoosterConsume);
    }

    protected override bool Filter(GameEntity entity)
    {
        return true;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity ent in entities)
        {
            // The count is read and written back through BoosterHelpers. For BoosterId.None the
            // read gives 0 and the write is ignored, so no stored count changes.
            int count = BoosterHelpers.GetBoosterCount(ent.boosterConsume.BoosterId) - 1;
            BoosterHelpers.SetBoosterCount(ent.boosterConsume.BoosterId, count);

            GameEntity boosterConsumedEvent = gameContext.CreateEntity();
            boosterConsumedEvent.AddBoosterConsumed(ent.boosterConsume.BoosterId);

            // The request is only flagged here, and removal is left to whichever system processes
            // isDestroyed.
            ent.isDestroyed = true;
        }
    }
}
