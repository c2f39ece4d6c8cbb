/*
 * Handles damage to a rainbow powerup, which clears standard, non-armored tokens of one color. On
 * the first qualifying damage it flags the rainbow as triggered, collects matching tokens, and
 * schedules one ray per token at staggered delays. It also hides the rainbow's sprites, spawns its
 * animation, and schedules damage to every collected token at the time the last ray is due. A
 * falling holder entity and the rainbow itself are set to be destroyed after that time plus extra
 * delays. If the rainbow collapsed together with another token, it only spawns a combined powerup
 * effect and is destroyed after the bomb combine duration.
 */
using System.Collections.Generic;
using Entitas;
using Selrolor.Helpers;
using AldeTix.Core.Service.State;
using AldeTix.Taxonomy;
using AldeTix.Taxonomy.Tasks;
using UnityEngine;

public class RainbowPowerupDamageSystem : ReactiveSystem<GameEntity>
{
    /// <summary>
    /// Extra seconds the rainbow entity lives after the falling holder is destroyed.
    /// </summary>
    private const float ADDITIONAL_RAINBOW_KILL_DELAY = 0.1f;

    private readonly GameContext gameContext;
    private readonly SettingsService.TokenOptionsSetting tokenOptionsSo;

    /// <summary>
    /// Scratch list reused across executions. Each scheduled closure captures a single token, not
    /// the list, so clearing it later does not affect pending actions.
    /// </summary>
    private List<GameEntity> standardTokensOfColor = new List<GameEntity>();

    public RainbowPowerupDamageSystem(Contexts context) : base(context.game)
    {
        gameContext = context.game;
        tokenOptionsSo = SettingsService.TokenOptions;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Damage.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        // isTriggeredRainbow is set at the start of Execute, so a second Damage on the same
        // rainbow is filtered out here.
        return entity.hasRainbow && !entity.isDestroyed && !entity.isTriggeredRainbow;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            e.isTriggeredRainbow = true;
            if (NotCombinedPowerup(e))
            {
                var entitiesWithTokenColor = gameContext.GetEntitiesWithTokenColor(e.rainbow.ColorToRemove);
                standardTokensOfColor.Clear();
                foreach (var ent in entitiesWithTokenColor)
                {
                    if (ent.isStandardToken && !ent.isArmoredToken)
                    {
                        standardTokensOfColor.Add(ent);
                    }
                }
                FireRaysToTokens(e, standardTokensOfColor);

                // Example: first delay 0.2, spacing 0.05, 10 tokens and a 0.3 tail gives 0.2 + 0.5
                // + 0.3 = 1.0 seconds. The last ray actually fires at 0.2 + 9 × 0.05 = 0.65.
                float timeUntilLastRayFired = SettingsService.Rainbow.RainbowFirstRayDelay
                                              + standardTokensOfColor.Count * SettingsService.Rainbow.RainbowTimeBetweenSpawningRay
                                              + SettingsService.Rainbow.RainbowTimeBetweenFiringAfterAllRaysSpawned;

                e.spriteRenderersArray.Component.DisableRenderers();
                gameContext.CreateRainbowAnimation(e.position.Pos, timeUntilLastRayFired);

                // Helper entity flagged as a falling holder and destroyed after the kill delay.
                var additionalEntity = gameContext.CreateEntity();
                additionalEntity.isFallingHolder = true;
                additionalEntity.AddDestroyAfterTimeToEntity(
                    timeUntilLastRayFired 
                    + SettingsService.FallingDelays.RainbowAfterKillAdditionalDelay);

                foreach (var token in standardTokensOfColor)
                {
                    GameEntity delayEnt = gameContext.CreateEntity();
                    var rainbowId = e.id.Id;
                    // Every collected token is damaged at the same moment, tagged with the
                    // rainbow's id, and the delay entity then flags itself destroyed.
                    delayEnt.AddDelayedAction(timeUntilLastRayFired, delayEnt,
                                              entity =>
                                              {
                                                  token.AddDamageToToken(rainbowId);
                                                  delayEnt.isDestroyed = true;
                                              });
                }

                e.AddDestroyAfterTimeToEntity(timeUntilLastRayFired + SettingsService.FallingDelays.RainbowAfterKillAdditionalDelay + ADDITIONAL_RAINBOW_KILL_DELAY);
                ServiceLocator.EventService.Dispatch<BoardMiniPowerupEvent>(bpe => bpe.PowerupID = "rainbow");
            }
            else
            {
                e.isCreatePowerupEffect = true;
                // Combined rainbow: another system creates the effect, and the entity lives only
                // for the bomb combine duration.
                e.AddDestroyAfterTimeToEntity(tokenOptionsSo.BombCombineDuration);
            }
        }
    }

    /// <summary>
    /// Schedules a ray for the token at index k after RainbowFirstRayDelay + k ×
    /// RainbowTimeBetweenSpawningRay seconds.
    /// </summary>
    private void FireRaysToTokens(GameEntity rainbow, List<GameEntity> tokensOfColor)
    {
        float accumulatedTime = SettingsService.Rainbow.RainbowFirstRayDelay;
        foreach (var token in tokensOfColor)
        {
            GameEntity delayEnt = gameContext.CreateEntity();
            var token1 = token;
            delayEnt.AddDelayedAction(accumulatedTime, delayEnt, entity =>
                                                                 {
                                                                     // The position check runs when the ray fires, so a
                                                                     // token that has lost its position by then gets no
                                                                     // ray.
                                                                     if (token1 != null && token1.hasPosition)
                                                                     {
                                                                         gameContext.CreateRainbowRay(rainbow.position.Pos, token1.position.Pos);
                                                                     }
                                                                 });
            accumulatedTime += SettingsService.Rainbow.RainbowTimeBetweenSpawningRay;
        }
    }

    private bool NotCombinedPowerup(GameEntity e)
    {
        // Treated as standalone when the entity has no Collapsing component or collapsed in a
        // group of fewer than 2 tokens.
        return !e.hasCollapsing || e.collapsing.TokensInCollapseCount < 2;
    }
}
