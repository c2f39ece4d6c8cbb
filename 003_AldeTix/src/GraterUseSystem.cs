/*
 * When the Grater booster is used on a cell, it damages each token in that column one after
 * another from lowest y upward. Each hit runs on its own delayed-action entity. A falling-holder
 * entity stays until the last hit plus an after-kill pause, then clears itself. The column
 * animation effect starts at once, and all delays come from the booster animation settings.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;

public class GraterUseSystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;

    public GraterUseSystem(Contexts contexts) : base(contexts.game)
    {
        gameContext = contexts.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.BoosterUsed.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isBoosterUsed
               && entity.hasPosition
               && gameContext.hasBoosterActive
               && gameContext.boosterActive.BoosterId == BoosterId.Grater;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var boosterEntity in entities)
        {
            var column = boosterEntity.position.Pos.x;
            var tokens = gameContext.GetAllTokensInColumn(column).OrderBy(t => t.position.Pos.y);
            var delayPerToken = ServiceRegistry.Get<BoosterAnimationsService>().GetBoosterAnimationSo().CollumnKiller_DelayBetweenTokenKills;
            var maxDelay = ServiceRegistry.Get<BoosterAnimationsService>().GetBoosterAnimationSo().CollumnKiller_BeforeKillingDuration;

            // Delays grow with the y gap from the previous token, starting at 0. With before-kill
            // 0.5, step 0.1 and tokens at y 0, 2 and 3, hits land at 0.5, 0.7 and 0.8.
            int lastTokenY = 0;
            foreach (var token in tokens)
            {
                var tokenY = token.position.Pos.y;
                maxDelay += (tokenY - lastTokenY) * delayPerToken;
                var callbackEntity = gameContext.CreateEntity();
                // The id is read now, so the callback does not depend on the booster entity later.
                var damageSourceId = boosterEntity.id.Id;
                callbackEntity.AddDelayedAction(maxDelay, callbackEntity, entity =>
                    {
                        token.AddDamageToToken(damageSourceId);
                        callbackEntity.isDestroyed = true;
                    }
                );

                lastTokenY = tokenY;
            }
            // The holder outlasts the final hit by the after-kill duration; with no tokens it
            // simply waits before-kill plus after-kill.
            maxDelay += ServiceRegistry.Get<BoosterAnimationsService>().GetBoosterAnimationSo().CollumnKiller_AfterKillingDuration;

            var fallingHoldeEntity = gameContext.CreateEntity();
            fallingHoldeEntity.isFallingHolder = true;
            fallingHoldeEntity.AddDelayedAction(maxDelay, fallingHoldeEntity, entity =>
                {
                    // The holder flag is cleared before the entity is flagged destroyed, within
                    // the same callback.
                    fallingHoldeEntity.isFallingHolder = false;
                    fallingHoldeEntity.isDestroyed = true;
                }
            );
            gameContext.CreateColumnKillerAnimationEffect(column);
        }
    }
}
