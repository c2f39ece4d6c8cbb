/*
 * Starts the looping idle animation on track 0 of each wildcard once its view link is added, with
 * the animation name picked by the helper from the token colour.
 */
using System.Collections.Generic;
using Entitas;
using AldeTix.Scripts;
using AldeTix.Services;

/// <summary>
/// Обрабатывает старт анимации вайлдкарда. На 0 трэке запускается idle.
/// </summary>
public class WildcardStartViewSystem : ReactiveSystem<GameEntity>
{
    public WildcardStartViewSystem(Contexts context) : base(context.game)
    {
        
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.ViewLink.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        // Only the wildcard flag is checked, so the entity is expected to also have
        // skeletonAnimation and tokenColor.
        return entity.isWildcard;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            entity.skeletonAnimation.Component.AnimationState.SetAnimation(0, WildcardAnimationHelper.GetIdleAnimationName((TokenColorId)entity.tokenColor.Value), true);
        }
    }
}
