/*
 * Resolves a double rainbow. It damages every token on the board except itself, timing each hit by
 * the token's squared distance from the rainbow, so hits spread outward. The farthest squared
 * distance sets how long the rainbow entity and a falling holder survive, so both outlast the last
 * hit. It plays a full-clear sound, spawns its effect and dispatches a "rainbow_rainbow" event.
 */
using System.Collections.Generic;
using Entitas;
using Selrolor.Helpers;
using AldeTix.Core.Service.State;
using AldeTix.Taxonomy;
using AldeTix.Taxonomy.Tasks;

public class DoubleRainbowUseSystem : ReactiveSystem<GameEntity> 
{
    private readonly GameContext gameContext;
    private readonly IGroup<GameEntity> allTokens;

    public DoubleRainbowUseSystem(Contexts context) : base(context.game)
    {
        gameContext = context.game;
        allTokens = context.game.GetGroup(GameMatcher.Token);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) =>
        context.CreateCollector(GameMatcher.DoubleRainbow.Added());

    protected override bool Filter(GameEntity entity) => entity.isDoubleRainbow && entity.hasPosition;

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            AudioController.PlaySound(false, new[] { "SFX_RainbowRainbow_FullBoardClear" });
            // Flagging itself keeps the ToBeDamaged group non-empty until the rainbow is
            // destroyed.
            entity.isToBeDamaged = true;
            
            gameContext.CreateDoubleRainbowEffect(entity.position.Pos);
            var pos = entity.position.Pos;
            float farthestSquaredDistance = 0f;
            // GetEntities returns the group's current members once, so tokens added later are not
            // scheduled.
            foreach(var tok in allTokens.GetEntities())
            {
                if (tok == entity)
                {
                    continue;
                }

                // Tracks the largest squared distance; it stays 0 if the rainbow is the only
                // token.
                if (farthestSquaredDistance < (tok.position.Pos - pos).SqrMagnitude)
                {
                    farthestSquaredDistance = (tok.position.Pos - pos).SqrMagnitude;
                }
                
                var delayEnt = gameContext.CreateEntity();
                var sourceId = entity.id.Id;
                // Squared, not plain, distance: a token at offset (3,4) waits
                // DoubleRainbowDelayBeforeKilling + RainbowTimeBetweenReplacingTokens × 25.
                var delay = SettingsService.Rainbow.DoubleRainbowDelayBeforeKilling + SettingsService.Rainbow.RainbowTimeBetweenReplacingTokens * (tok.position.Pos - pos).SqrMagnitude;
                delayEnt.AddDelayedAction(delay, delayEnt, ((gameEntity) =>
                {
                    tok.AddDamageToToken(sourceId);
                }));
            }
            
            // Same formula with the farthest squared distance, so the rainbow is removed no
            // earlier than the last scheduled hit.
            entity.AddDestroyAfterTimeToEntity(SettingsService.Rainbow.DoubleRainbowDelayBeforeKilling + SettingsService.Rainbow.RainbowTimeBetweenReplacingTokens * farthestSquaredDistance);
            
            gameContext.CreateFallingHolder(SettingsService.Rainbow.DoubleRainbowDelayBeforeKilling + SettingsService.Rainbow.RainbowTimeBetweenReplacingTokens * farthestSquaredDistance);
            
            ServiceLocator.EventService.Dispatch((BoardPowerupEvent bpe) =>
            {
                bpe.PowerupID = "rainbow_rainbow";
            });
        }
    }
}
