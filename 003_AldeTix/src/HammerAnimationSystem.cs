/*
 * Plays the spoon booster when its view is linked. The view starts below the board at the target
 * column, travels up past the target cell, settles on it, and then fires the hit animation. After
 * the hit clip's length it moves up briefly and leaves downward, back to y -3. Offsets, durations
 * and the overshoot come from the BoosterAnimationSO.
 */
using Entitas;
using AldeTix.Services;
using UnityEngine;
using DG.Tweening;

public class HammerAnimationSystem : ReactiveSystem<GameEntity>
{
    private const float HEIGHT_BELOW_VIEW = -3;
    
    public HammerAnimationSystem(Contexts contexts) : base(contexts.game) { }
    
    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) =>
        context.CreateCollector(GameMatcher.ViewLink);

    protected override bool Filter(GameEntity entity) =>
        entity.hasHammerAnimation && entity.hasViewLink && entity.hasViewLinkAnimator;

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities)
    {
        var boosterAnimationSo = ServiceRegistry.Get<BoosterAnimationsService>().GetBoosterAnimationSo();
        
        foreach (var e in entities)
        {
            var view = e.viewLink.ViewLinkGameObject.transform;
            view.position = new Vector3(e.hammerAnimation.TargetPosition.x, HEIGHT_BELOW_VIEW, view.position.z);
            AudioController.PlaySound(false, "SFX_SpoonBooster");
            // The first point lies above the target by the overshoot, so the spoon rises past the
            // cell and then settles down onto it.
            var path = new[]
            {
                new Vector3(view.position.x + boosterAnimationSo.Hammer_AnimationXOffset, 
                    e.hammerAnimation.TargetPosition.y + boosterAnimationSo.Hammer_AnimationYOffset + boosterAnimationSo.Hammer_OvershootingUp, view.position.z),
                new Vector3(view.position.x + boosterAnimationSo.Hammer_AnimationXOffset, 
                    e.hammerAnimation.TargetPosition.y + boosterAnimationSo.Hammer_AnimationYOffset, view.position.z)
            };
            view
                .DOPath(path, boosterAnimationSo.Hammer_GettingToPositionDuration, PathType.Linear, PathMode.Full3D,
                    10).SetEase(Ease.OutCubic)
                .OnComplete(() =>
                {
                    e.viewLinkAnimator.Component.SetTrigger("fire");
                    // The same array is reused for the exit: a short lift by the overshoot from
                    // where the spoon now sits, then a drop back below the view.
                    path[0] = new Vector3(view.position.x, view.position.y + boosterAnimationSo.Hammer_OvershootingUp, view.position.z);
                    path[1] = new Vector3(view.position.x, HEIGHT_BELOW_VIEW, view.position.z);
                    // Waits for the hit clip to play before the exit path starts.
                    DOVirtual.DelayedCall(boosterAnimationSo.Hammer_HitAnimationClipDuration, () => {
                        view
                            .DOPath(path, boosterAnimationSo.Hammer_GettingOutDuration, PathType.Linear,
                                PathMode.Full3D,
                                10).SetEase(Ease.InSine);
                    });
                });
        }
    }
}
