/*
 * Plays the fly-to-goal animation for each entity that just gained TargetFlyAnimation, still has a
 * view and is not reshuffled. Execute sets up the view through CollectingGoalService, gets from it
 * the GameObject to fly to and the goal-view entity to credit, and passes both to SetFlySequence.
 * That method builds one DOTween sequence: three squash-and-bounce steps, then a curved flight
 * joined with a scale to FinishScale. When the flight ends the entity is marked destroyed and, if
 * the component asks for it, the goal's count goes up.
 */
using System.Collections.Generic;
using DG.Tweening;
using Entitas;
using AldeTix.Data;
using AldeTix.Services;
using UnityEngine;

public class AnimateTargetFlySystem : ReactiveSystem<GameEntity>
{
    private int spawnedSpritesCount = 0;

    private readonly IGroup<GameEntity> goalViews;
    private readonly GameContext gameContext;
    private readonly CollectingGoalSO collectingGoalSo;

    public AnimateTargetFlySystem(Contexts context) : base(context.game)
    {
        goalViews = context.game.GetGroup(GameMatcher.UpdateGoalView);
        gameContext = context.game;
        collectingGoalSo = ServiceRegistry.Get<CollectingGoalService>().GetSo();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.TargetFlyAnimation.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        // Evaluated when Execute runs, so an entity that lost its view link or was reshuffled
        // after the component was added is skipped.
        return entity.hasTargetFlyAnimation && entity.hasViewLink && !entity.isReshuffled;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        var tokenSpriteService = ServiceRegistry.Get<TokenSpriteService>();

        foreach (var entity in entities)
        {
            var view = entity.viewLink.ViewLinkGameObject.gameObject;

            ServiceRegistry.Get<CollectingGoalService>().SetupInitialState(view, tokenSpriteService, entity, entity.targetFlyAnimation.Target,
                (TokenColorId) entity.targetFlyAnimation.Color, entity.targetFlyAnimation.StartingPosition,
                entity.targetFlyAnimation.InitialScale);

            GameObject flyTarget = null;
            GameEntity theGoalView = null;

            // flyTarget is the destination returned by the service; theGoalView comes back through
            // ref and is the entity whose count the completion callback raises.
            flyTarget = ServiceRegistry.Get<CollectingGoalService>().GetTargetAndGoalView(flyTarget, entity, goalViews, 
                ref theGoalView, entity.targetFlyAnimation.Target);

            var bouncinessFactor = 1f;
            
            // Ingredient targets halve every vertical bounce offset, e.g. the 0.15 lift in the
            // second step becomes 0.075.
            var isTargetIngredient = entity.targetFlyAnimation.Target == Target.INGREDIENT;
            if(isTargetIngredient) bouncinessFactor = 0.5f;
            
            SetFlySequence(view, flyTarget, entity, theGoalView, bouncinessFactor );
        }
    }

    private void SetFlySequence(GameObject view, GameObject flyTarget, GameEntity e, GameEntity theGoalView, float bouncinessFactor)
    {
        //offset
        var offset = Random.Range(0f, collectingGoalSo.FlySpeedRandomnesMax);

         //appear direction
        var appearDirection = new Vector2(-1.5f, 1f); // Normal resolution appearDirection
        
        // By default the first waypoint sits 1.5 left of the start; on tablets it shifts 1 toward
        // the target instead: -1 when the view is right of the target, +1 otherwise.
        if (ServiceRegistry.Get<AspectRatioService>().IsDeviceATablet())
        {
            appearDirection = new Vector2(1f, 1f);
            if (view.transform.position.x > flyTarget.transform.position.x)
                appearDirection.x = -1f;
        }

        float r = 0;
        float ySlide = 1;

        // The first waypoint is the start plus (r, ySlide) plus appearDirection, e.g. (-1.5, 2)
        // from the start by default; the target position is copied now, so later movement of the
        // target is not followed.
        Vector3[] path =
        {
            (Vector3) ((Vector2) view.gameObject.transform.position + new Vector2(r, ySlide) + appearDirection),
            flyTarget.transform.position
        };
        
        //destroy ened reference
        var actionEntity = e;
        
        // The three 0.10 s bounce steps run one after another; the 1 s interval then starts, and
        // the path and scale tweens are joined to start with it, each lasting flyingTime plus
        // offset.
        var sequence = DOTween.Sequence();
        AppendSequence(view.transform, sequence, new Vector3(1.05f, 0.95f, 1f), 0, 0.10f, bouncinessFactor);
        AppendSequence(view.transform, sequence, new Vector3(1f, 1f, 1f), 0.15f, 0.10f, bouncinessFactor);
        AppendSequence(view.transform, sequence, new Vector3(1f, 1f, 1f), 0f, 0.10f, bouncinessFactor);
        sequence.AppendInterval(1.0f).Join(
            view.transform.DOPath(
                    path,
                    collectingGoalSo.flyingTime + offset, PathType.CatmullRom, PathMode.Sidescroller2D, 10,
                    Color.green)
                .SetEase(Ease.Linear).OnComplete(() =>
                {
                    if (actionEntity.isEnabled)
                    {
                        actionEntity.isDestroyed = true;
                    }

                    if (e.targetFlyAnimation.UpdateGoalCounter)
                    {
                        var replaceEffect = gameContext.CreateEntity();
                        replaceEffect.AddGoalCollectEffect(theGoalView.updateGoalView.Target, theGoalView.updateGoalView.Index,
                        theGoalView.updateGoalView.Index, theGoalView.updateGoalView.Max, theGoalView.updateGoalView.Amount);
                        
                        // Amount is raised on the current component and the new value is passed to
                        // the replace, e.g. 3 becomes 4.
                        theGoalView.ReplaceUpdateGoalView(theGoalView.updateGoalView.Index, theGoalView.updateGoalView.Target,
                        theGoalView.updateGoalView.Color, theGoalView.updateGoalView.Max, theGoalView.updateGoalView.Amount += 1);
                    }
                })
        ).Join((view.transform.DOScale(collectingGoalSo.FinishScale, collectingGoalSo.flyingTime + offset)));

        // Recorded as offset + DetachTime + flyingTime, e.g. 0.2 + 0.5 + 1.0 = 1.7 s.
        e.AddFlyAnimationDuration(offset + collectingGoalSo.DetachTime + collectingGoalSo.flyingTime);
    }

    /// <summary>
    /// Appends a scale tween and joins a vertical local move of the same length. The height is
    /// taken from the view's localPosition.y when the sequence is built, not from where the
    /// previous step ends, so each step aims at the start height plus its own offset. For scale.y
    /// 0.95, 1 - 0.95 = 0.05 is not above 1, so direction is -1 and yOffset = 2.15 × 0.05 × 0.5 ×
    /// -1 ≈ -0.054: the view dips about 0.054 while squashing.
    /// </summary>
    private static void AppendSequence(Transform target, Sequence sequence, Vector3 scale, float offsetY, float duration, 
        float bouncinessFactor)
    {
        sequence.Append(target.DOScale(scale, duration));
        var direction = (1 - scale.y) > 1 ? 1 : -1;
        var yOffset = 2.15f * (1 - scale.y) * 0.5f * direction;
        sequence.Join(target.DOLocalMoveY(target.localPosition.y + (offsetY + yOffset) * bouncinessFactor, duration, false));
    }
}
