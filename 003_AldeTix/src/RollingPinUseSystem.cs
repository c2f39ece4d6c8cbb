/*
 * When the RollingPin booster is used on a cell, it damages each token in that row one after
 * another from lowest x rightward. Each hit runs on its own delayed-action entity. A
 * falling-holder entity lasts until the last hit plus an after-kill pause. The row animation
 * effect starts at once, and delays come from the PizzaCutter animation settings.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;

public class RollingPinUseSystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;

    public RollingPinUseSystem(Contexts contexts) : base(contexts.game)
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
               && gameContext.boosterActive.BoosterId == BoosterId.RollingPin;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var boosterEntity in entities)
        {
            var row = boosterEntity.position.Pos.y;
            var tokens = gameContext.GetAllTokensInRow(row).OrderBy(t => t.position.Pos.x);
            var delayPerToken = ServiceRegistry.Get<BoosterAnimationsService>().GetBoosterAnimationSo().PizzaCutter_DelayBetweenTokenKills;
            var maxDelay = ServiceRegistry.Get<BoosterAnimationsService>().GetBoosterAnimationSo().PizzaCutter_BeforeKillingDuration;

            // The gap is measured from 0, so even the first token waits one step per column. With
            // before-kill 0.3, step 0.05 and tokens at x 1 and 4, hits land at 0.35 and 0.5.
            int lastTokenX = 0;
            foreach (var token in tokens)
            {
                var tokenX = token.position.Pos.x;
                maxDelay += (tokenX - lastTokenX) * delayPerToken;
                var callbackEntity = gameContext.CreateEntity();
                // The id is read now, so the callback does not depend on the booster entity later.
                var damageSourceId = boosterEntity.id.Id;
                callbackEntity.AddDelayedAction(maxDelay, callbackEntity, entity =>
                    {
                        token.AddDamageToToken(damageSourceId);
                        callbackEntity.isDestroyed = true;
                    }
                );

                lastTokenX = tokenX;
            }
            // The holder outlasts the final hit by the after-kill duration; with an empty row it
            // waits before-kill plus after-kill.
            maxDelay += ServiceRegistry.Get<BoosterAnimationsService>().GetBoosterAnimationSo().PizzaCutter_AfterKillingDuration;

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
            gameContext.CreatePizzaCutterAnimationEffect(row);
        }
    }
}
