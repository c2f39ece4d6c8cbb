/*
 * Takes one life off the grass of the bubble at the position of each destroyed token or grass-kill
 * marker. For each collected entity it looks up the bubble and decrements the grass. It fires
 * OnBreakingGrass with a pop sound at most once per batch. Grass-kill markers are flagged
 * destroyed after use.
 */
using System.Collections.Generic;
using Entitas;
using Selrolor.Helpers;
using AldeTix.Services;

public class ActionOnGrassSystem : ReactiveSystem<GameEntity>
{
    public static GenericAction<bool, string[]> OnBreakingGrass;
    private readonly GameContext gameContext;

    public ActionOnGrassSystem(Contexts context) : base(context.game) =>
        gameContext = context.game;
    
    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) =>
        context.CreateCollector(GameMatcher.AnyOf(GameMatcher.Destroyed, GameMatcher.KillGrassOnToken));

    /// <summary>
    /// Because &amp;&amp; binds tighter than ||, an entity with KillGrassOnToken passes no matter
    /// what the token checks say.
    /// </summary>
    protected override bool Filter(GameEntity e) =>
        !e.isReplacedByBooster 
        && e.isToken && !e.hasFence && !e.isReshuffled 
            && !e.hasBoxToken && !e.hasGasStove && !e.hasSpreadingJelly 
            && !e.isMug && !e.isPinataSmall && !e.hasCandle || e.isKillGrassOnToken;

    protected override void Execute(List<GameEntity> entities)
    {
        bool sfxPlayed = false;
        foreach (var gameEntity in entities)
        {
            var bubble = gameContext.GetBubbleAtPosition(gameEntity.position.Pos);

            // A token that is about to switch with another token leaves the grass untouched.
            var canBreakGrass = bubble != null && bubble.hasGrass && !gameEntity.isToSwitchWithOtherToken;
            
            if (canBreakGrass)
            {
                bubble.ReplaceGrass(bubble.grass.Lives - 1);

                // One sound event per Execute, even when many grass layers break in the same
                // batch.
                if (!sfxPlayed)
                {
                    sfxPlayed = true;
                    GenericEventHandlerHelper.Fire(OnBreakingGrass, false, new[] { "SFX_Bubble_Pop" });
                }
            }

            if (gameEntity.isKillGrassOnToken)
            {
                gameEntity.isDestroyed = true;
            }
        }
    }
}
