/*
 * Activates the linked view GameObject once an entity's ViewLink is added, but only for entities
 * flagged EnableOnViewAdded.
 */
using System.Collections.Generic;
using Entitas;

public class EnableGameobjectOnViewAddedSystem : ReactiveSystem<GameEntity>
{
    public EnableGameobjectOnViewAddedSystem(Contexts context) : base(context.game)
    {
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector<GameEntity>(GameMatcher.ViewLink.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasViewLink && entity.isEnableOnViewAdded;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities) entity.viewLink.ViewLinkGameObject.gameObject.SetActive(true);
    }
}
