/*
 * Fires a cross of three rows and three columns around an entity that gains the MultipleLineKiller
 * flag. Every token in those lines is damaged in waves that spread outward by distance from the
 * centre. The column wave starts DelayToFireSecondKiller after the row wave. Four shared
 * collections are cleared and refilled for each triggered entity: row and column token lists, and
 * maps from token to distance. A falling holder is kept alive until just after the furthest
 * possible hit, and the trigger is destroyed immediately.
 */
using System.Collections.Generic;
using Entitas;
using Selrolor.Helpers;
using AldeTix.Core.Service.State;
using AldeTix.Taxonomy;
using UnityEngine;

public class MultipleLinesKillerUseSystem : ReactiveSystem<GameEntity> {
    private readonly GameContext gameContext;
    /// <summary>
    /// These are reused across entities and calls to avoid reallocating, so they are only valid
    /// inside one iteration of Execute.
    /// </summary>
    private readonly List<GameEntity> horizontalTokens = new List<GameEntity>();
    private readonly List<GameEntity> verticalTokens = new List<GameEntity>();
    private readonly Dictionary<GameEntity, int> horizontalTokensWithDistance = new Dictionary<GameEntity, int>();
    private readonly Dictionary<GameEntity, int> verticalTokensWithDistance = new Dictionary<GameEntity, int>();

    public MultipleLinesKillerUseSystem(Contexts context) : base(context.game) {
        gameContext = context.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.MultipleLineKiller.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.isMultipleLineKiller && entity.hasPosition;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var entity in entities) {
            horizontalTokens.Clear();
            verticalTokens.Clear();
            horizontalTokensWithDistance.Clear();
            verticalTokensWithDistance.Clear();
            // Rows y-1, y and y+1 are gathered. Remove drops only the trigger's single occurrence,
            // which is in row y.
            horizontalTokens.AddRange(gameContext.GetAllTokensInRow(entity.position.Pos.y));
            horizontalTokens.AddRange(gameContext.GetAllTokensInRow(entity.position.Pos.y - 1));
            horizontalTokens.AddRange(gameContext.GetAllTokensInRow(entity.position.Pos.y + 1));
            horizontalTokens.Remove(entity);
            verticalTokens.AddRange(gameContext.GetAllTokensInColumn(entity.position.Pos.x));
            verticalTokens.AddRange(gameContext.GetAllTokensInColumn(entity.position.Pos.x - 1));
            verticalTokens.AddRange(gameContext.GetAllTokensInColumn(entity.position.Pos.x + 1));
            verticalTokens.Remove(entity);
            // maxDist is the largest row or column distance of any token that will be hit. It
            // sizes the falling holder.
            var maxDist = 0;

            foreach (var gameEntity in horizontalTokens) {
                // Row tokens are timed by horizontal distance. A token at x=7 next to a trigger at
                // x=3 gets dist 4.
                var dist = Mathf.Abs(entity.position.Pos.x - gameEntity.position.Pos.x);
                if (dist > maxDist) {
                    maxDist = dist;
                }
                horizontalTokensWithDistance.Add(gameEntity, dist);
            }
            
            foreach (var token in verticalTokens) {
                // Tokens in the 3x3 block around the trigger appear in both a row and a column.
                // They are taken by the row wave only, so each token is scheduled once and no key
                // is added twice.
                if (horizontalTokensWithDistance.ContainsKey(token)) {
                    continue;
                }

                // Column tokens are timed by vertical distance from the trigger.
                var dist = Mathf.Abs(entity.position.Pos.y - token.position.Pos.y);
                if (dist > maxDist) {
                    maxDist = dist;
                }
                verticalTokensWithDistance.Add(token, dist);
            }

            foreach (var pair in horizontalTokensWithDistance) {
                pair.Key.isToBeDamaged = true;
                var localPair = pair;
                var delayEnt = gameContext.CreateEntity();
                int sourceId = entity.id.Id;
                delayEnt.AddDelayedAction(
                    SettingsService.LineKiller.InitialDelay + pair.Value * SettingsService.LineKiller.KillingTokensDelay,
                    delayEnt,
                    entity1 => {
                        localPair.Key.AddDamageToToken(sourceId);
                        delayEnt.isDestroyed = true;
                    }
                );
            }
            
            foreach (var pair in verticalTokensWithDistance) {
                pair.Key.isToBeDamaged = true;
                var localPair = pair;
                var delayEnt = gameContext.CreateEntity();
                // The id is captured before the trigger is marked destroyed below, while the
                // callbacks run later.
                int sourceId = entity.id.Id;
                delayEnt.AddDelayedAction(
                    SettingsService.LineKiller.DelayToFireSecondKiller + SettingsService.LineKiller.InitialDelay + pair.Value * SettingsService.LineKiller.KillingTokensDelay,
                    delayEnt,
                    entity1 => {
                        localPair.Key.AddDamageToToken(sourceId);
                        delayEnt.isDestroyed = true;
                    }
                );
            }

            var fallingHolderEnt = gameContext.CreateEntity();
            fallingHolderEnt.isFallingHolder = true;
            fallingHolderEnt.AddDelayedAction(
                SettingsService.LineKiller.DelayToFireSecondKiller + SettingsService.LineKiller.InitialDelay + (1 + maxDist) * SettingsService.LineKiller.KillingTokensDelay,
                fallingHolderEnt,
                entity1 => {
                    fallingHolderEnt.isFallingHolder = false;
                    fallingHolderEnt.isDestroyed = true;
                }
            );
            // The trigger is destroyed right away. The scheduled hits rely only on the captured
            // sourceId and the token entities.
            entity.isDestroyed = true;
            ServiceLocator.EventService.Dispatch<BoardPowerupEvent>(bpe => bpe.PowerupID = "line_bomb");
        }
    }
}
