/*
 * Resolves a double line-killer. It clears the killer's whole row and column, damaging each token
 * after a delay that grows with its distance from the killer, so the blast sweeps outward. A
 * shared falling holder is kept until one step past the farthest hit. The killer destroys itself
 * once the before-fire delay has passed, and a "line_line" event is dispatched.
 */
using System.Collections.Generic;
using Entitas;
using Selrolor.Helpers;
using AldeTix.Core.Service.State;
using AldeTix.Taxonomy;
using AldeTix.Taxonomy.Tasks;
using UnityEngine;

public class DoubleLineKillerUseSystem : ReactiveSystem<GameEntity> 
{
    private readonly GameContext gameContext;
    private readonly SettingsService.PowerupService powerupSo;

    public DoubleLineKillerUseSystem(Contexts context) : base(context.game)
    {
        gameContext = context.game;
        powerupSo = SettingsService.PowerupsSettings;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) =>
        context.CreateCollector(GameMatcher.DoubleLineKiller.Added());

    protected override bool Filter(GameEntity entity) => entity.isDoubleLineKiller && entity.hasPosition;

    protected override void Execute(List<GameEntity> entities)
    {
        var beforeFireDelay = powerupSo.DoubleLineKillerBeforeFireDelay;
        
        foreach (var entity in entities)
        {
            // These are fresh lists for each killer, because each killer's tokens and delays are
            // computed separately.
            var tokensToBeDestroyedInRow = new List<GameEntity>();
            var tokensToBeDestroyedInColumn = new List<GameEntity>();
            // Maps each token to its distance in cells. Keying by token means a token is scheduled
            // only once.
            var tokenDistanceDictionary = new Dictionary<GameEntity, int>();
            
            tokensToBeDestroyedInRow.AddRange(gameContext.GetAllTokensInRow(entity.position.Pos.y));
            tokensToBeDestroyedInRow.Remove(entity);
            
            tokensToBeDestroyedInColumn.AddRange(gameContext.GetAllTokensInColumn(entity.position.Pos.x));
            tokensToBeDestroyedInColumn.Remove(entity);

            // Stays 0 when the row and column hold no other tokens. The holder then lasts one step
            // past the initial and before-fire delays.
            int tokenInLineFarthestDistance = 0;

            foreach (var tokenInRow in tokensToBeDestroyedInRow)
            {
                // For a row token, only the x difference counts; for example, a killer at x=2 and
                // a token at x=6 gives 4.
                var distanceFromKiller = Mathf.Abs(entity.position.Pos.x - tokenInRow.position.Pos.x);
                if (distanceFromKiller > tokenInLineFarthestDistance)
                {
                    tokenInLineFarthestDistance = distanceFromKiller;
                }
                    
                tokenDistanceDictionary.Add(tokenInRow, distanceFromKiller);
            }

            foreach (var tokenInColumn in tokensToBeDestroyedInColumn)
            {
                // A token found in both lists is skipped. Adding it again would throw on the
                // duplicate dictionary key.
                if (tokenDistanceDictionary.ContainsKey(tokenInColumn))
                {
                    continue;
                }
                
                var distanceFromKiller = Mathf.Abs(entity.position.Pos.y - tokenInColumn.position.Pos.y);
                if (distanceFromKiller > tokenInLineFarthestDistance)
                {
                    tokenInLineFarthestDistance = distanceFromKiller;
                }
                    
                tokenDistanceDictionary.Add(tokenInColumn, distanceFromKiller);
            }

            foreach (var tokenDistancePair in tokenDistanceDictionary)
            {
                tokenDistancePair.Key.isToBeDamaged = true;
                var tokenPairLocal = tokenDistancePair;
                var delayEnt = gameContext.CreateEntity();
                var sourceId = entity.id.Id;
                // Delay is InitialDelay + beforeFire + distance × KillingTokensDelay; for example,
                // 0.2 + 0.5 + 3 × 0.1 = 1.0 for a token three cells away.
                delayEnt.AddDelayedAction(SettingsService.LineKiller.InitialDelay + beforeFireDelay + tokenDistancePair.Value * SettingsService.LineKiller.KillingTokensDelay, delayEnt, ((gameEntity) =>
                {
                    tokenPairLocal.Key.AddDamageToToken(sourceId);
                    delayEnt.isDestroyed = true;
                })
                );
            }

            var fallingStopHolder = gameContext.CreateEntity();
            fallingStopHolder.isFallingHolder = true;
            // Uses farthest distance + 1 steps, so falling stays held until one step after the
            // last scheduled damage.
            fallingStopHolder.AddDestroyAfterTimeToEntity(beforeFireDelay + SettingsService.LineKiller.InitialDelay + (1 + tokenInLineFarthestDistance) * SettingsService.LineKiller.KillingTokensDelay);
            
            // The killer goes away after the before-fire delay, while its scheduled damage runs on
            // through the delay entities.
            entity.AddDestroyAfterTimeToEntity(beforeFireDelay);
            
            ServiceLocator.EventService.Dispatch((BoardPowerupEvent bpe) =>
            {
                bpe.PowerupID = "line_line";
            });
        }
    }
}
