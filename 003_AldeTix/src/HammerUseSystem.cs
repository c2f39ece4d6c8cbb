/*
 * When the Hammer booster is used, it looks up the token at the used position. If GameBoardLogic
 * allows the hammer to damage that token, it creates a falling holder and a delayed action that
 * share the hammer delay, so damage lands after that delay while falling is held. It also starts
 * the hammer animation at the token. A token the hammer cannot damage gets none of these.
 */
using System.Collections.Generic;
using Entitas;

public class HammerUseSystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;

    public HammerUseSystem(Contexts contexts) : base(contexts.game)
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
               && gameContext.boosterActive.BoosterId == BoosterId.Hammer;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var boosterEntity in entities)
        {
            var tokenAtPos = gameContext.GetTokenAt(boosterEntity.position.Pos, false);
            if (GameBoardLogic.IsTokenDamagableByHammer(gameContext, tokenAtPos))
            {
                var callbackEntity = gameContext.CreateEntity();
                // The id is read now, so the callback does not depend on the booster entity later.
                var damageSourceId = boosterEntity.id.Id;

                // The holder and the damage use the same delay value, so falling is held until the
                // hit lands.
                gameContext.CreateFallingHolder(ServiceRegistry.Get<BoosterAnimationsService>().GetDelayToKillTokenByHammer());

                callbackEntity.AddDelayedAction(ServiceRegistry.Get<BoosterAnimationsService>().GetDelayToKillTokenByHammer(), callbackEntity, entity =>
                    {
                        // Both the cleanup and the damage happen in one callback once the delay
                        // ends.
                        callbackEntity.isDestroyed = true;
                        tokenAtPos.AddDamageToToken(damageSourceId);

                    }
                );
                gameContext.CreateHammerAnimationEffect(tokenAtPos.position.Pos);
            }
        }
    }
}
