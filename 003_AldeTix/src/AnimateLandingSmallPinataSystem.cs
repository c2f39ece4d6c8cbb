/*
 * Restarts the drop animation of a small piñata when it lands with a live view, and clears its
 * landing and shaking flags.
 */
using Entitas;
using UnityEngine;
using ViewLinking;

public class AnimateLandingSmallPinataSystem : ReactiveSystem<GameEntity> {
    private const string PINATA_DROP_ANIMATION_NAME = "Pinata_Drop";

    public AnimateLandingSmallPinataSystem(Contexts contexts) : base(contexts.game) {
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.TokenLanding.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasViewLink && !entity.isDestroyed && entity.isPinataSmall;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (GameEntity e in entities) {
            // Layer -1 and normalized time 0 replay the state from its start even if it is already
            // playing.
            e.viewLinkAnimator.Component.Play(PINATA_DROP_ANIMATION_NAME, -1, 0f);
            e.isTokenLanding = false;
            e.isIsShaking = false;
        }
    }
}
