/*
 * Starts or stops the shaking animation of a token view whenever its IsShaking flag is set or
 * cleared.
 */
using Entitas;
using System.Collections.Generic;

public class StartStopTokenViewShakingSystem : ReactiveSystem<GameEntity>
{
    public StartStopTokenViewShakingSystem(Contexts context) : base(context.game)
    {
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        // Both adding and removing the flag collect the entity; Execute then applies its current
        // state, so a flag set and cleared within one batch ends stopped.
        return context.CreateCollector(GameMatcher.IsShaking.AddedOrRemoved());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasTokenShakingVcViewLink;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            if (entity.hasTokenShakingVcViewLink)
            {
                if (entity.isIsShaking)
                {
                    entity.tokenShakingVcViewLink.Component.StartShaking();
                }
                else
                {
                    entity.tokenShakingVcViewLink.Component.StopShaking();
                }
            }
            else UnityEngine.Debug.LogError("Entity which must have (supposedly) a tokenShakingVcViewLink doesn't have it: " + entity);
        }
    }
}
