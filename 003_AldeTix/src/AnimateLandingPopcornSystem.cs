/*
 * Restarts the popcorn drop animation when a gas-stove entity with a view lands, then clears its
 * TokenLanding flag.
 */
using Entitas;
using UnityEngine;
using ViewLinking;

public class AnimateLandingPopcornSystem : ReactiveSystem<GameEntity> {
    private const string POPCORN_DROP_STATE1_ANIMATION_NAME = "PopCorn_Drop_State1";

    public AnimateLandingPopcornSystem(Contexts contexts) : base(contexts.game) {
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.TokenLanding.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasViewLink && !entity.isDestroyed && entity.hasGasStove;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (GameEntity e in entities) {
            // Lives other than 2 or 1 play nothing, but the flag below is still cleared.
            if (e.gasStove.Lives == 2 || e.gasStove.Lives == 1) {
                e.viewLinkAnimator.Component.Play(POPCORN_DROP_STATE1_ANIMATION_NAME, -1, 0f);
            }

            // Cleared for every entity here, so any system running later that reads isTokenLanding
            // inside Execute, such as AnimateLandingTokenSystem, sees it as false.
            e.isTokenLanding = false;
        }
    }
}
