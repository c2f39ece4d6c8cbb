/*
 * Plays the open or close Spine animation on a platter whenever its Platter component is added or
 * replaced. The static sprites are hidden while the clip runs, and one of them is shown again when
 * it finishes. Platters already marked destroyed are skipped.
 */
using System.Collections.Generic;
using Entitas;
using Spine;
using Spine.Unity;
using UnityEngine;

public class PlatterViewSystem : ReactiveSystem<GameEntity> {
    private const string PLATTER_OPEN_ANIMATION_NAME = "Open";
    private const string PLATTER_CLOSE_ANIMATION_NAME = "Close";

    public PlatterViewSystem(Contexts contexts) : base(contexts.game) {
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Platter.Added());
    }
    protected override bool Filter(GameEntity entity) {
        return entity.hasPlatter;
    }
    protected override void Execute(List<GameEntity> entities) {
        foreach (GameEntity platter in entities) {
            if (platter.isDestroyed)
                continue;

            // An opened platter ends by showing sprite index 1, and a closed one ends on sprite
            // index 0.
            if (platter.platter.Opened) {
                PlaySpineAnimation(platter, PLATTER_OPEN_ANIMATION_NAME, 1);
            }
            else {
                PlaySpineAnimation(platter, PLATTER_CLOSE_ANIMATION_NAME, 0);
            }
        }
    }

    private void PlaySpineAnimation(GameEntity platter, string animationName, int spriteNumber) {
        SkeletonAnimation anim = platter.skeletonAnimation.Component;
        List<SpriteRenderer> sprites = platter.spriteRenderersArray.Component.SpriteRenderers;
        anim.gameObject.SetActive(true);
        // Uses track 0 with looping off, so the Complete event fires once the clip ends.
        anim.AnimationState.SetAnimation(0, animationName, false);

        foreach (SpriteRenderer spriteRenderer in sprites) {
            spriteRenderer.enabled = false;
        }

        // Declared as null first so the anonymous handler can refer to itself and unsubscribe.
        // This keeps later completions on the same AnimationState from hiding the object and
        // enabling the sprite again.
        Spine.AnimationState.TrackEntryDelegate animationCompleteHandler = null;
        animationCompleteHandler = delegate {
            anim.AnimationState.Complete -= animationCompleteHandler;
            anim.gameObject.SetActive(false);
            sprites[spriteNumber].enabled = true;
        };

        anim.AnimationState.Complete += animationCompleteHandler;
    }
}
