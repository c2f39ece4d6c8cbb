/*
 * Plays the marmalade jar's two-step break when it is damaged. The jar stops moving, its static
 * sprite is hidden and a spreading jelly is created on its cell. The hidden Spine skeleton is then
 * shown to play crack, then explode. Only when explode completes is the jar marked destroyed and
 * the jelly's sprite set to white. Filter admits a jar only while its skeleton is inactive, so
 * damage during the running animation is ignored.
 */
using Entitas;
using Spine;
using System.Collections.Generic;
using UnityEngine;
using Spine.Unity;

public class MarmaladeJarDamageSystem : ReactiveSystem<GameEntity>
{
    private const string MARMALADE_JAR_ANIMATION_CRACK = "crack";

    private const string MARMALADE_JAR_ANIMATION_EXPLODE = "explode";

    private GameContext gameContext;

    public MarmaladeJarDamageSystem(Contexts context) : base(context.game)
    {
        gameContext = context.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Damage.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isMarmaladeJar && !entity.skeletonAnimation.Component.gameObject.activeSelf;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            e.isMovable = false;
            // Only the first sprite renderer is turned off; the skeleton takes over the visuals.
            e.spriteRenderersArray.Component.SpriteRenderers[0].enabled = false;

            var position = e.position.Pos;
            GameEntity jelly = gameContext.CreateSpreadingJelly(position, false, false);

            SkeletonAnimation skeleton = e.skeletonAnimation.Component;
            skeleton.gameObject.SetActive(true);
            skeleton.AnimationState.SetAnimation(0, MARMALADE_JAR_ANIMATION_CRACK, false);
            // Declared as null first so the lambda can refer to itself and unsubscribe. Otherwise
            // it would also run when explode completes and start explode again.
            Spine.AnimationState.TrackEntryDelegate onCrackComplete = null;
            onCrackComplete = (TrackEntry x) =>
            {
                skeleton.AnimationState.Complete -= onCrackComplete;
                skeleton.AnimationState.SetAnimation(0, MARMALADE_JAR_ANIMATION_EXPLODE, false);
                skeleton.AnimationState.Complete += (TrackEntry y) =>
                {
                    e.isDestroyed = true;
                    // The jelly may have been removed or changed during the animation, so it is
                    // checked before its colour is reset.
                    if (jelly != null && jelly.hasSpreadingJelly)
                    {
                        jelly.spriteRenderersArray.Component.SpriteRenderers[0].color = Color.white;
                    }
                };
            };
            skeleton.AnimationState.Complete += onCrackComplete;
        }
    }
}
