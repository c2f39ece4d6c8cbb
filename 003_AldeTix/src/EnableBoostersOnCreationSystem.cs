/*
 * Turns on the GameObject of a booster entity's view as soon as a ViewLink component is added to
 * it.
 */
using Entitas;
using System.Collections.Generic;

public class EnableBoostersOnCreationSystem : ReactiveSystem<GameEntity>
{

    public EnableBoostersOnCreationSystem(Contexts context) : base(context.game)
    {

    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.ViewLink.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        // Rechecked here because the collector can hold entities whose ViewLink was removed before
        // Execute runs.
        return entity.isBooster && entity.hasViewLink;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity entity in entities) {
            entity.viewLink.ViewLinkGameObject.gameObject.SetActive(true);
        }
    }
}
