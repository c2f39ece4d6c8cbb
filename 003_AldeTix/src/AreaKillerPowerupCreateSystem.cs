/*
 * Turns a collapse of seven or eight tokens into an area-killer powerup. The collapse's tokens are
 * marked to transform, and standard tokens without one get a Collapsing component carrying the
 * collapse size. After the bomb combine duration, a delayed action creates the powerup at the
 * collapse position. The collapse entity itself is destroyed straight away.
 */
using System.Collections.Generic;
using Entitas;
using Selrolor.Helpers;

public class AreaKillerPowerupCreateSystem : ReactiveSystem<GameEntity> 
{
    public static GenericAction<bool, string[]> PowerupSpawned;
    
    private readonly GameContext gameContext;
    private readonly SettingsService.TokenOptionsSetting tokenOptionsSo;

    public AreaKillerPowerupCreateSystem(Contexts context) : base(context.game)
    {
        gameContext = context.game;
        tokenOptionsSo = SettingsService.TokenOptions;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) =>
        context.CreateCollector(GameMatcher.Collapse.Added());

    /// <summary>
    /// Only collapses of 7 or 8 tokens pass; for example, 6 or 9 tokens are ignored here.
    /// </summary>
    protected override bool Filter(GameEntity entity) => entity.hasCollapse && entity.collapse.Tokens.Count >= 7 && entity.collapse.Tokens.Count < 9;

    protected override void Execute(List<GameEntity> entities)
    {
        // Fired once per Execute, however many collapses were collected.
        PowerupSpawned.Fire(false, new[] { "SFX_Powerup_Creation_01" });
        foreach (var e in entities)
        {
            // Captured before the collapse entity is destroyed, for use in the delayed creation.
            var collapsePosition = e.position.Pos;

            foreach (var t in e.collapse.Tokens)
            {
                if (t.isStandardToken && !t.hasCollapsing)
                {
                    // The collapse size is stored on the token, for example 7.
                    // AreaKillerDamageSystem treats a Collapsing count of 2 or more as a combined
                    // powerup.
                    t.AddCollapsing(e.collapse.Tokens.Count);
                }
                
                t.isTransformToPowerup = true;
            }
            var delayEnt = gameContext.CreateEntity();
            delayEnt.AddDelayedAction(tokenOptionsSo.BombCombineDuration, delayEnt, (entity =>
            {
                gameContext.CreateAreaKillerPowerup(collapsePosition);
                
                delayEnt.isDestroyed = true;
            }));
            
            e.isDestroyed = true;
        }
    }
}
