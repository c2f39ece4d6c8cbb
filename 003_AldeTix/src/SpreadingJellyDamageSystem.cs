/*
 * Destroys a spreading jelly once it takes damage. It plays a break sound, blocks falling into its
 * cell for the post-crush time and spawns a destroy effect. It then removes the spawn effect that
 * matches the jelly's cell.
 */
using System;
using System.Collections.Generic;
using Entitas;
using UnityEngine;


public class SpreadingJellyDamageSystem : ReactiveSystem<GameEntity> 
{
    /// <summary>
    /// Effect view positions are floats while jelly positions are grid integers, so a match allows
    /// up to 0.1 on each axis.
    /// </summary>
    private const float DISTANCE_TOLERANCE = 0.1f;
    
    private GameContext gameContext;
    private IGroup<GameEntity> spreadJellySpawnEffect;
    
    public SpreadingJellyDamageSystem(Contexts contexts) : base(contexts.game)
    {
        gameContext = contexts.game;
        spreadJellySpawnEffect = gameContext.GetGroup(GameMatcher.SpreadingJellyFx);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) =>
        context.CreateCollector(GameMatcher.Damage.Added());

    protected override bool Filter(GameEntity entity) => entity.hasDamage && entity.hasSpreadingJelly;

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            entity.isDestroyed = true;
            AudioController.PlaySound(false, new[] { "SFX_HoneyBreaks" });
            gameContext.CraeteFallingExclusionAtPosForTime(entity.position.Pos, SettingsService.FallingDelays.GridExclusionTimeAfterTokenCrushed);
            gameContext.CreateSpreadingJellyDestroyEffect(entity.position.Pos);

            foreach (var spreadJellyFx in spreadJellySpawnEffect)
            {
                // For example, an effect at (3.05, 4.0) matches a jelly at (3, 4); one at (3.2,
                // 4.0) does not.
                if (Math.Abs(spreadJellyFx.viewPosition.Position.x - entity.position.Pos.x) < DISTANCE_TOLERANCE && 
                    Math.Abs(spreadJellyFx.viewPosition.Position.y - entity.position.Pos.y) < DISTANCE_TOLERANCE)
                {
                    spreadJellyFx.isDestroyed = true;
                    // Only the first matching spawn effect is destroyed per jelly.
                    break;
                }   
            }
        }
    }
}
