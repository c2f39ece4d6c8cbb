/*
 * Fades out flying entities during the last fifth of their flight: when an entity that has sprite
 * renderers gains a fly animation duration, a helper entity delays a DOTween fade of every
 * renderer to zero alpha, and the helper is then given a self-destroy time.
 */
using System.Collections.Generic;
using DG.Tweening;
using Entitas;

public class FadeFlyTokenSystem : ReactiveSystem<GameEntity> {
    private GameContext gameContext;
    public FadeFlyTokenSystem(Contexts context) : base(context.game) {
        gameContext = context.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.FlyAnimationDuration.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasSpriteRenderersArray;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var entity in entities) {
            // For a duration of 1.0, fading starts at 0.8 and lasts 0.2, so it ends when the
            // flight ends.
            var startFade = entity.flyAnimationDuration.Value * 4 / 5;
            var timeOfFading = entity.flyAnimationDuration.Value - startFade;
            // The closure uses this local reference when it runs after the delay.
            var _entity = entity;
            var delayedAction = gameContext.CreateEntity();
            delayedAction.AddDelayedAction(startFade, delayedAction, (g) => {
                // The renderers may be gone by the time the delay expires, so the fade is skipped
                // then.
                if (!_entity.hasSpriteRenderersArray) {
                    return;
                }
                foreach (var sprite in _entity.spriteRenderersArray.Component.SpriteRenderers) {
                    sprite.DOFade(0, timeOfFading);
                }
            });

            // The helper entity lives 0.1 seconds past the end of the fade.
            delayedAction.AddDestroyAfterTimeToEntity(startFade + timeOfFading + 0.1f);
        }
    }
}
