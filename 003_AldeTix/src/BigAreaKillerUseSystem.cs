/*
 * Resolves a big area-killer powerup. It spawns its effect and a falling holder that lasts as long
 * as the appear duration. Every token in a 7 by 7 square around it, apart from itself, is flagged
 * to-be-damaged at once. After the appear duration, a delayed action damages each of those tokens
 * with the source's id and destroys both the source and the helper entity. A "bomb_bomb" powerup
 * event is dispatched right away.
 */
using System.Collections.Generic;
using Entitas;
using Selrolor.Helpers;
using AldeTix.Core.Service.State;
using AldeTix.Taxonomy;
using AldeTix.Taxonomy.Tasks;

public class BigAreaKillerUseSystem : ReactiveSystem<GameEntity> 
{
    private GameContext gameContext;
    private SettingsService.PowerupService powerupSo;

    public BigAreaKillerUseSystem(Contexts context) : base(context.game)
    {
        gameContext = context.game;
        powerupSo = SettingsService.PowerupsSettings;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) =>
        context.CreateCollector(GameMatcher.BigAreaKiller.Added());

    protected override bool Filter(GameEntity entity) => entity.isBigAreaKiller && !entity.isDestroyed;

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            gameContext.CreateDoubleSodaEffect(entity.position.Pos);
            gameContext.CreateFallingHolder(powerupSo.BigAreaKillerAppearDuration);
            
            // The token list is taken now and reused in the delayed action; tokens arriving in the
            // square during the delay are not included.
            List<GameEntity> tokensInRange = GetTokensInRange(entity.position.Pos);
            // The source is in its own square and must not damage itself.
            tokensInRange.Remove(entity);

            foreach (var token in tokensInRange)
            {
                token.isToBeDamaged = true;
            }
            
            var delayEnt = gameContext.CreateEntity();
            // The id is read now so the damage can be attributed to the source without reading its
            // components later.
            var sourceId = entity.id.Id;
            delayEnt.AddDelayedAction(powerupSo.BigAreaKillerAppearDuration, delayEnt, ((gameEntity) =>
            {
                foreach (var token in tokensInRange)
                {
                    token.AddDamageToToken(sourceId);
                }

                entity.isDestroyed = true;
                delayEnt.isDestroyed = true;
            }));
            
            ServiceLocator.EventService.Dispatch((BoardPowerupEvent bpe) =>
            {
                bpe.PowerupID = "bomb_bomb";
            });
        }
    }

    /// <summary>
    /// Scans offsets -3 to +3 on both axes, which is 49 cells. For example, centre (5,5) covers x
    /// and y from 2 to 8. Empty or off-board cells return null from GetTokenAt and are skipped.
    /// </summary>
    private List<GameEntity> GetTokensInRange(IntVector2 positionPos)
    {
        var retVal = new List<GameEntity>();
        
        for (int x = positionPos.x - 3; x < positionPos.x + 4; x++)
        {
            for (int y = positionPos.y - 3; y < positionPos.y + 4; y++)
            {
                var token = gameContext.GetTokenAt(new IntVector2(x,y));
                
                if (token != null)
                {
                    retVal.Add(token);
                }
            }
        }
        
        return retVal;
    }
}
