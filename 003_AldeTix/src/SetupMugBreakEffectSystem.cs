/*
 * When a particle-system array is added to an entity with a mug-break effect, tints its particle
 * systems with the mug gradient for its colour and plays them.
 */
using System.Collections.Generic;
using Entitas;
using AldeTix;
using AldeTix.Services;
using UnityEngine;

public class SetupMugBreakEffectSystem : ReactiveSystem<GameEntity>
{
    /// <summary>
    /// Fetched once in the constructor; a colour id absent from the map makes the lookup throw.
    /// </summary>
    Dictionary<TokenColorId, Gradient> gradientsMap;

    public SetupMugBreakEffectSystem (Contexts contexts) : base(contexts.game)
    {
        gradientsMap = ServiceRegistry.Get<TokenSpriteService>().GetMugsColorGradientsMap();
    }

    protected override ICollector<GameEntity> GetTrigger (IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.ParticleSystemsArray);
    }

    protected override bool Filter (GameEntity entity)
    {
        return entity.hasMugBreakFx && entity.hasParticleSystemsArray;
    }

    protected override void Execute (List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            e.particleSystemsArray.Component.SetGradientToSystemsAndPlay(gradientsMap[e.mugBreakFx.ColorId]);
        }
    }
}
