/*
 * Turns every standard, unarmored token of the trigger's color into an area-killer powerup when an
 * entity gains the MixRainbowAreaKiller component, going in order from the top left. Each matching
 * token is flagged at once. A staggered delayed action then damages the token and spawns the
 * powerup, and a nested delayed action later damages that powerup. Separate delayed entities
 * destroy the trigger and span the sequence with a falling holder, and one powerup event is
 * dispatched per trigger.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using Selrolor.Helpers;
using AldeTix.Core.Service.State;
using AldeTix.Taxonomy;

public class MixRainbowAreaKillerUseSystem : ReactiveSystem<GameEntity> {
    private GameContext gameContext;

    public MixRainbowAreaKillerUseSystem(Contexts context) : base(context.game) {
        gameContext = context.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.MixRainbowAreaKiller.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasMixRainbowAreaKiller && entity.hasPosition;
    }

    protected override void Execute(List<GameEntity> entities) {
        var timeBetweenRemovingTokens = SettingsService.Rainbow.RainbowTimeBetweenReplacingTokens;
        // R, the pause between the last replacement and the end of the sequence, is five ray-spawn
        // intervals; t below stands for timeBetweenRemovingTokens.
        var timeBetweenRaysSpawnedAndDestroyStart = SettingsService.Rainbow.RainbowTimeBetweenSpawningRay * 5f;
        foreach (var e in entities) {
            var tokensInColor = gameContext.GetEntitiesWithTokenColor(e.mixRainbowAreaKiller.Color).ToList();
            tokensInColor = tokensInColor.FindAll(t => t.isStandardToken && !t.isArmoredToken);
            // The order of this list is the order of replacement, because index i sets the delay i
            // * t.
            tokensInColor = GameBoardLogic.OrderTokensFromTopLeft(tokensInColor);
            for (var i = 0; i < tokensInColor.Count; i++) {
                tokensInColor[i].isToBeDamaged = true;
                // The lambda would otherwise capture the loop variable i, which all iterations
                // share, so every callback would read Count and index past the end.
                var localIterate = i;
                // The trigger's id is read now, while it exists, because the trigger is destroyed
                // before the later callbacks run.
                int sourceId = e.id.Id;
                var delay = gameContext.CreateEntity();
                delay.AddDelayedAction(
                    i * timeBetweenRemovingTokens,
                    delay,
                    entity => {
                        tokensInColor[localIterate].isTransformToPowerup = true;
                        tokensInColor[localIterate].AddDamageToToken(sourceId);
                        var areaKiller = gameContext.CreateAreaKillerPowerup(tokensInColor[localIterate].position.Pos);
                        areaKiller.isToBeDamaged = true;
                        var delayEnt = gameContext.CreateEntity();
                        delayEnt.isFallingHolder = true;
                        // This is scheduled from inside token i's own callback: with 4 tokens,
                        // each spawned powerup waits a further 4t + R after it appears.
                        delayEnt.AddDelayedAction(
                            tokensInColor.Count * timeBetweenRemovingTokens + timeBetweenRaysSpawnedAndDestroyStart,
                            delayEnt,
                            ent => {
                                // The powerup is skipped if something else already damaged,
                                // destroyed or disabled it in the meantime.
                                if (areaKiller.isEnabled && !areaKiller.isDestroyed && !areaKiller.hasDamage) {
                                    areaKiller.AddDamageToToken(sourceId);
                                }

                                delayEnt.isFallingHolder = false;
                                delayEnt.isDestroyed = true;
                            }
                        );
                    }
                );
            }

            var localE = e;
            var delayEnt3 = gameContext.CreateEntity();
            // With 4 tokens the trigger is removed after 4t + R/2, halfway through the final
            // pause.
            delayEnt3.AddDelayedAction(
                timeBetweenRemovingTokens * tokensInColor.Count + timeBetweenRaysSpawnedAndDestroyStart / 2,
                delayEnt3,
                entity => {
                    localE.isDestroyed = true;
                    delayEnt3.isDestroyed = true;
                }
            );
            gameContext.CreateFallingHolder(timeBetweenRemovingTokens * tokensInColor.Count +
                                           timeBetweenRaysSpawnedAndDestroyStart);
            ServiceLocator.EventService.Dispatch<BoardPowerupEvent>(bpe => bpe.PowerupID = "bomb_rainbow");
        }
    }
}
