/*
 * When a particle-system array is added to an entity that has a box-break effect, the system tints
 * those particles with the box colour gradient and plays one of two break animations. The gradient
 * map is fetched once at construction. The animation choice compares the break stage with a
 * threshold read from the token model on every run.
 */
using System.Collections.Generic;
using Entitas;
using AldeTix;
using UnityEngine;
using AldeTix.Services;

public class BoxBreakEffectSystem : ReactiveSystem<GameEntity>
{
    private const string BOX_DESTROY_ANIMATION_NAME = "BreakBig";
    private const string BOX_STRIP_ANIMATION_NAME = "BreakSmall";

    /// <summary>
    /// Keyed by the effect's colour id; a colour id with no entry makes the indexer throw.
    /// </summary>
    Dictionary<TokenColorId, Gradient> gradientsMap;

    public BoxBreakEffectSystem (Contexts contexts) : base(contexts.game)
    {
        gradientsMap = ServiceRegistry.Get<TokenSpriteService>().GetBoxesColorGradientsMap();
    }

    protected override ICollector<GameEntity> GetTrigger (IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.ParticleSystemsArray);
    }

    protected override bool Filter (GameEntity entity)
    {
        return entity.hasBoxBreakFx && entity.hasParticleSystemsArray;
    }

    protected override void Execute (List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            e.particleSystemsArray.Component.SetGradientToSystemsAndPlay(gradientsMap[e.boxBreakFx.ColorId]);

            var animator = e.viewLinkAnimator.Component;
            // Stages at or below the threshold play "BreakBig" and higher stages play
            // "BreakSmall". For example, with a threshold of 1, stage 1 plays the big break and
            // stage 2 plays the strip.
            if (e.boxBreakFx.Stage <= ModelRegistry.Get<TokenModel>().BoxesSO.breakingStageThreshold)
            {
                animator.Play(BOX_DESTROY_ANIMATION_NAME);
            }
            else
            {
                animator.Play(BOX_STRIP_ANIMATION_NAME);
            }
        }
    }
}
