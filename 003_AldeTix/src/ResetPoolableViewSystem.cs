/*
 * Handles the ResetPoolable flag that AddPoolableViewSystem sets on a freshly attached pooled
 * view. Entities with a TokenColor are passed on to the normal-token reset by setting
 * ResetNormalToken. The flag is cleared for every entity.
 */
using System.Collections.Generic;
using Entitas;

public class ResetPoolableViewSystem : ReactiveSystem<GameEntity>
{
    public ResetPoolableViewSystem(Contexts contexts) : base(contexts.game)
    {
        
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isResetPoolable && entity.hasViewLink;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.ResetPoolable.Added());
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            if (entity.hasTokenColor)
            {
                entity.isResetNormalToken = true;
            }

            // Clearing the flag lets the next reuse add it again and fire the trigger.
            entity.isResetPoolable = false;            
        }        
    }
}
