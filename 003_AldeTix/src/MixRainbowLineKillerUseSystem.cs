/*
 * Handles an entity gaining the MixRainbowLineKiller component by turning each standard, unarmored
 * token of that color into a line-killer powerup, or into a switchy rocket when the trigger is
 * also a mix switchy rocket. Replacements are staggered one spacing apart, starting from the
 * top-left token. The spawned powerup is damaged by a second delayed action scheduled from the
 * replacement callback. Delayed entities destroy the trigger and hold falling for the whole
 * sequence, and a single "line_rainbow" event is dispatched for each trigger.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using Selrolor.Helpers;
using AldeTix.Core.Service.State;
using AldeTix.Taxonomy;

public class MixRainbowLineKillerUseSystem : ReactiveSystem<GameEntity> {
    private readonly GameContext gameContext;

    public MixRainbowLineKillerUseSystem(Contexts context) : base(context.game) {
        gameContext = context.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.MixRainbowLineKiller.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasMixRainbowLineKiller && entity.hasPosition;
    }

    protected override void Execute(List<GameEntity> entities) {
        var timeBetweenRemovingTokens = SettingsService.Rainbow.RainbowTimeBetweenReplacingTokens;
        // R is five ray-spawn intervals and sets the pause after the last replacement; t is the
        // spacing between replacements.
        var timeBetweenRaysSpawnedAndDestroyStart = SettingsService.Rainbow.RainbowTimeBetweenSpawningRay * 5f;
        foreach (var e in entities) {
            var tokensInColor = gameContext.GetEntitiesWithTokenColor(e.mixRainbowLineKiller.Color).ToList();
            tokensInColor = tokensInColor.FindAll(t => t.isStandardToken && !t.isArmoredToken);
            // Only standard, unarmored tokens qualify, and their sorted order sets the replacement
            // order: token i fires at i * t.
            tokensInColor = GameBoardLogic.OrderTokensFromTopLeft(tokensInColor);
            for (var i = 0; i < tokensInColor.Count; i++) {
                tokensInColor[i].isToBeDamaged = true;
                // A per-iteration copy of i is needed because the lambda would otherwise see the
                // shared loop variable after the loop ends.
                var localIterate = i;
                var delay = gameContext.CreateEntity();
                // The source id is taken eagerly, since the trigger entity is destroyed before the
                // nested damage callback fires.
                int sourceId = e.id.Id;
                delay.AddDelayedAction(
                    i * timeBetweenRemovingTokens,
                    delay,
                    e1 => {
                        GameEntity lineKiller;
                        tokensInColor[localIterate].isTransformToPowerup = true;
                        tokensInColor[localIterate].AddDamageToToken(sourceId);
                        // The rocket variant is chosen per token when the callback runs, by
                        // reading the trigger's flag at that moment.
                        if (e.isMixSwitchyRocket) {
                            lineKiller = gameContext.CreateSwitchyRocket(tokensInColor[localIterate].position.Pos);
                        }
                        else {
                            lineKiller = gameContext.CreateLineKillerPowerup(tokensInColor[localIterate].position.Pos);
                        }
                        lineKiller.isToBeDamaged = true;                      
                        var delay2 = gameContext.CreateEntity();
                        // The delay is relative to this callback. For example, with 3 tokens, each
                        // spawned powerup waits 3t + R after it is created.
                        delay2.AddDelayedAction(
                            tokensInColor.Count * timeBetweenRemovingTokens + timeBetweenRaysSpawnedAndDestroyStart,
                            delay2,
                            e2 => {
                                // Damage is added only if the powerup is still enabled, not
                                // destroyed and not already damaged, for example by a neighbouring
                                // blast.
                                if (lineKiller.isEnabled && !lineKiller.isDestroyed && !lineKiller.hasDamage) {
                                    lineKiller.AddDamageToToken(sourceId);
                                }
                                delay2.isDestroyed = true;
                            } 
                        );
                    }
                );
            }

            var localE = e;
            var delay3 = gameContext.CreateEntity();
            // The trigger is destroyed after count * t + R/2. With 3 tokens and t = 0.1, that is
            // 0.3 + R/2.
            delay3.AddDelayedAction(
                timeBetweenRemovingTokens * tokensInColor.Count + timeBetweenRaysSpawnedAndDestroyStart/2,
                delay3,
                e3 => {
                    localE.isDestroyed = true;
                    delay3.isDestroyed = true;
                } 
            );
            // The falling holder is sized to count * t + R, the full span until the last powerup's
            // nested delay.
            gameContext.CreateFallingHolder(timeBetweenRemovingTokens * tokensInColor.Count +
                                           timeBetweenRaysSpawnedAndDestroyStart);
            ServiceLocator.EventService.Dispatch<BoardPowerupEvent>(bpe => bpe.PowerupID = "line_rainbow");
        }
    }
}
