/*
 * Handles damage landing on an area-killer powerup that is not already destroyed. Whether the
 * powerup was formed by combining decides the branch. A single one plays an explosion sound,
 * destroys itself at once and posts a "bomb" mini-powerup event. After an initial delay, it
 * gathers the tokens around its stored position, flags all of them as to-be-damaged, then damages
 * each one and holds back falling at its cell. A combined one instead plays a fuse sound, starts
 * its powerup effect and destroys itself after the bomb combine duration.
 */
using System.Collections.Generic;
using Entitas;
using Selrolor.Helpers;
using AldeTix.Core.Service.State;
using AldeTix.Taxonomy.Tasks;

public class AreaKillerDamageSystem : ReactiveSystem<GameEntity> 
{
    /// <summary>
    /// Static hook invoked with false and a one-element array of sound names each time a branch of
    /// Execute fires.
    /// </summary>
    public static GenericAction<bool, string[]> PowerupActivated;
    
    private readonly GameContext gameContext;
    private readonly SettingsService.TokenOptionsSetting tokenSo;

    /// <summary>
    /// Single list shared by every delayed explosion of this system: it is passed to
    /// GetTokensAroundPosition and replaced by the result, so its contents belong to whichever
    /// explosion ran last.
    /// </summary>
    private List<GameEntity> tokensAroundAreaKillerList = new List<GameEntity>();

    public AreaKillerDamageSystem(Contexts context) : base(context.game)
    {
        gameContext = context.game;
        tokenSo = SettingsService.TokenOptions;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) =>
        context.CreateCollector(GameMatcher.Damage.Added());

    protected override bool Filter(GameEntity entity) => entity.isAreaKiller && !entity.isDestroyed;

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            if (NotCombinedPowerup(entity))
            {
                PowerupActivated.Invoke(false, new[] { "SFX_Soda_Bomb_Explosion_Explosion" });
                
                // The position is copied out because the entity is marked destroyed further down,
                // before the delayed action reads it.
                var position = entity.position.Pos;
                var explosionDelay = gameContext.CreateEntity();
                
                // The helper entity carries the ToBeDamaged flag for the whole delay, so the
                // ToBeDamaged group stays non-empty until the explosion resolves, and
                // SpreadJellySystem's Filter keeps spreading on hold until then.
                explosionDelay.isToBeDamaged = true;
                
                explosionDelay.AddDelayedAction(SettingsService.AreaKill.InitialDelay, explosionDelay, (ent) =>
                {
                    tokensAroundAreaKillerList = gameContext.GetTokensAroundPosition(position, tokensAroundAreaKillerList);
                
                    // Every token in the area is flagged before any damage is applied, so tokens
                    // damaged later in the second loop are already marked.
                    foreach (var tokenToDestroyNext in tokensAroundAreaKillerList)
                    {
                        tokenToDestroyNext.isToBeDamaged = true;
                    }
                
                    foreach (var token in tokensAroundAreaKillerList)
                    {
                        token.AddDamageToToken();

                        // A caught area killer chains: its cell's falling exclusion lasts the
                        // chained explosion delay plus 0.1, rather than the normal after-destroy
                        // delay.
                        if (token.isAreaKiller)
                        {
                            PowerupActivated.Invoke(false, new[] { "SFX_Soda_Bomb_Explosion_Explosion" });
                            gameContext.CraeteFallingExclusionAtPosForTime(token.position.Pos, SettingsService.PowerupsSettings.AreaKillerChainedExplosionDelay + 0.1f);
                        }
                        else
                        {
                            gameContext.CraeteFallingExclusionAtPosForTime(token.position.Pos, SettingsService.FallingDelays.AfterAreaKillerDestroy_FallingTokensDelay);
                        }
                    }
                    
                    explosionDelay.isDestroyed = true;
                });
                
                // The source cell stays excluded from falling for the initial delay plus the
                // after-destroy delay, covering the time until the delayed blast has run.
                gameContext.CraeteFallingExclusionAtPosForTime(entity.position.Pos, SettingsService.AreaKill.InitialDelay + SettingsService.FallingDelays.AfterAreaKillerDestroy_FallingTokensDelay);
                
                entity.isDestroyed = true;

                ServiceLocator.EventService.Dispatch((BoardMiniPowerupEvent bpe) =>
                {
                    bpe.PowerupID = "bomb";
                });
            }
            else
            {
                PowerupActivated.Invoke(false, new[] { "SFX_Soda_Bomb_Explosion_Fuse" });
                entity.isCreatePowerupEffect = true;
                entity.AddDestroyAfterTimeToEntity( tokenSo.BombCombineDuration);
            }
        }
    }

    private bool NotCombinedPowerup(GameEntity e)
    {
        // True when there is no Collapsing component or it counts fewer than 2 tokens; a count of
        // 2 or more takes the combined branch.
        return !e.hasCollapsing || e.collapsing.TokensInCollapseCount < 2;
    }
}
