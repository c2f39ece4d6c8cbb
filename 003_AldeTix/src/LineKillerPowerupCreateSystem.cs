/*
 * Turns collapses of 5 or 6 tokens into a line-killer powerup after a delay. Each token in the
 * collapse is marked to transform, and standard tokens get a collapsing count equal to the
 * collapse size. The damage system reads that count to make such tokens combine instead of fire.
 * After BombCombineDuration, a helper entity creates the line killer at the collapse position and
 * then destroys itself.
 */
using System.Collections.Generic;
using Entitas;
using Selrolor.Helpers;
using AldeTix.Data;
using AldeTix.Services;

public class LineKillerPowerupCreateSystem : ReactiveSystem<GameEntity>
{
    public static GenericAction<bool, string[]> PowerupSpawned;

    private readonly GameContext gameContext;
    private readonly global::SettingsService.TokenOptionsSetting tokenOptionsSo;
    
    public LineKillerPowerupCreateSystem(Contexts context) : base(context.game)
    {
        gameContext = context.game;
        tokenOptionsSo = global::SettingsService.TokenOptions;
    }
    
    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Collapse.Added());
    }
    
    protected override bool Filter(GameEntity entity)
    {
        // Only collapses of 5 or 6 tokens get through here.
        return entity.hasCollapse && 
               entity.collapse.Tokens.Count >= 5 &&
               entity.collapse.Tokens.Count < 7;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // Fired once for each Execute batch, before the loop, whatever the number of collapses in
        // it.
        GenericEventHandlerHelper.Fire(PowerupSpawned, false, new []
        {
            "SFX_Powerup_Creation_01",
        });
        
        foreach (GameEntity entity in entities)
        {
            IntVector2 collapsePosition = entity.position.Pos;
            
            foreach (var token in entity.collapse.Tokens)
            {
                // Tokens that already have a collapsing count keep it.
                if (token.isStandardToken && !token.hasCollapsing)
                {
                    token.AddCollapsing(entity.collapse.Tokens.Count);
                }
                
                token.isTransformToPowerup = true;
            }

            GameEntity delayEnt = gameContext.CreateEntity();
            delayEnt.AddDelayedAction(tokenOptionsSo.BombCombineDuration, delayEnt, delayedEntity =>
            {
                // The position was copied before the delay, so the powerup appears where the
                // collapse happened.
                gameContext.CreateLineKillerPowerup(collapsePosition);
                delayEnt.isDestroyed = true;
            });
        }
    }
}
