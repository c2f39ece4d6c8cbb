/*
 * When a powerup component is added to a positioned line, area, double line or rainbow killer,
 * spawns the generic powerup effect at its cell. Predefined tokens are skipped.
 */
using Entitas;
using System.Collections.Generic;
using AldeTix;
using System;
using AldeTix.Services;
using UnityEngine;
using UnityRandom = UnityEngine.Random;

public class CreatePowerupEffectSystem : ReactiveSystem<GameEntity>
{
    private GameContext gameContext;
    public CreatePowerupEffectSystem (Contexts context) : base(context.game)
    {
        gameContext = context.game;
    }
    
    protected override ICollector<GameEntity> GetTrigger (IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Powerup.Added());
    }

    protected override bool Filter (GameEntity entity)
    {
        // A position is required because the effect is placed at the entity's grid cell.
        return (entity.hasLineKiller || entity.isAreaKiller || entity.hasRainbow || entity.isDoubleLineKiller) && entity.hasPosition;
    }

    protected override void Execute (List<GameEntity> entities)
    {
        foreach (var e in entities)
        { 
            // Predefined tokens get no creation effect, even though they pass Filter.
            if (!e.isPredefinedToken)
            {
                GameExtensions.CreatePowerupEffectEntity(gameContext,e.position.Pos);
            }
        }
    }
}
