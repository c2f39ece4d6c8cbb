/*
 * Drives a candle's view when a candle component is added. A lit candle activates its Spine
 * skeleton, plays a colour-specific lighting animation once and hides the first sprite renderer.
 * An unlit candle hides the skeleton and shows that sprite again. The animation name is built from
 * the token colour plus a suffix, and a completion handler switches a lit candle to the plain
 * candle animation.
 */
using System.Collections.Generic;
using Entitas;
using Spine.Unity;

public class CandleViewSystem : ReactiveSystem<GameEntity>
{
    private const string CANDLE_ANIMATION_NAME_SUFFIX = "_Candle";
    private const string CANDLE_LIT_ANIMATION_NAME_SUFFIX = "_Candle_ON";
    private const string CANDLE_WHITE_NAME = "White";
    
    public CandleViewSystem (Contexts contexts) : base(contexts.game)
    {
    }
    
    protected override ICollector<GameEntity> GetTrigger (IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Candle.Added());
    }
    
    protected override bool Filter (GameEntity entity)
    {
        return entity.hasCandle;
    }

    protected override void Execute (List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            // The cast happens before the destroyed check, but the result is only used for
            // entities that are not destroyed.
            var skeletonAnimation = e.skeletonAnimation.Component as SkeletonAnimation;

            if (e.isDestroyed)
            {
                continue;
            }

            if (e.candle.Lit)
            {
                // A colour value of -1 selects "White"; any other value is cast to TokenColorId
                // and its enum name is used, so a member named X gives "X_Candle_ON".
                string tokenColor = e.tokenColor.Value == -1
                    ? CANDLE_WHITE_NAME
                    : ((TokenColorId) e.tokenColor.Value).ToString();

                skeletonAnimation.gameObject.SetActive(true);
                // Track 0 with loop false, so the lighting animation plays once.
                skeletonAnimation.AnimationState.SetAnimation(0, tokenColor + CANDLE_LIT_ANIMATION_NAME_SUFFIX, false);
                (e.spriteRenderersArray.Component as SpriteRenderersArray).SpriteRenderers[0].enabled = false;

                // The handler sets the plain "_Candle" animation when the lighting animation
                // completes. It stays subscribed on this AnimationState, so it also runs on each
                // later completion.
                Spine.AnimationState.TrackEntryDelegate action = (x) =>
                {
                    skeletonAnimation.AnimationState.SetAnimation(0, tokenColor + CANDLE_ANIMATION_NAME_SUFFIX, false);
                };
                skeletonAnimation.AnimationState.Complete += action;
            }
            else
            {
                skeletonAnimation.gameObject.SetActive(false);
                (e.spriteRenderersArray.Component as SpriteRenderersArray).SpriteRenderers[0].enabled = true;
            }
        }
    }
}
