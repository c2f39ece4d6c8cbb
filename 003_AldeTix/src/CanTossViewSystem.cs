/*
 * When a can-toss component is added, pushes its remaining lives into the CanToss behaviour on the
 * entity's linked game object so the view shows that count.
 */
using System.Collections.Generic;
using Entitas;

public class CanTossViewSystem : ReactiveSystem<GameEntity>
{
    public CanTossViewSystem (Contexts contexts) : base(contexts.game)
    {
    }
    
    protected override ICollector<GameEntity> GetTrigger (IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.CanToss.Added());
    }
    
    protected override bool Filter (GameEntity entity)
    {
        return entity.hasCanToss;
    }

    protected override void Execute (List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            // Destroyed entities are skipped, so a view that is being torn down is not updated.
            if (entity.isDestroyed)
            {
                continue;
            }
            // The linked game object must carry a CanToss behaviour for this lookup to succeed.
            entity.viewLink.ViewLinkGameObject.GetComponent<CanToss>().SetCans(entity.canToss.Lives);
        }
    }
}
