/*
 * When Falling is added to an entity that is flagged ScalableOnFalling and has a view, this system
 * starts a DOTween scale of the root transform toward the configured FallingScale over
 * FallingScaleTransitionDuration. Only the x and y of the setting are passed in.
 */
using System.Collections.Generic;
using DG.Tweening;
using Entitas;
using AldeTix;
using UnityEngine;

public class ScaleTokensOnFallingStartSystem : ReactiveSystem<GameEntity>
{
    public ScaleTokensOnFallingStartSystem(Contexts contexts) : base(contexts.game)
    {
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        // Only an Added event triggers this; the ReplaceFalling calls in the fall animations
        // update an existing component and so do not restart the tween.
        return context.CreateCollector(GameMatcher.Falling.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isScalableOnFalling && entity.hasViewLink;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        var options = SettingsService.TokenOptions;

        foreach (var e in entities)
        {
            // The Vector2 converts to a Vector3 with z set to 0, so the z scale is tweened to 0 as
            // well.
            e.viewLink.ViewLinkGameObject.gameObject.transform.DOScale(new Vector2(options.FallingScale.x,options.FallingScale.y) ,options.FallingScaleTransitionDuration);
        }
    }

}
