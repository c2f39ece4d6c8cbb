/*
 * Flies a freshly matched berry token to the berry basket goal view and then credits that goal. It
 * reacts when a BerryFlyAnimation component is added, skipping reshuffled tokens and tokens
 * without a view. CollectingGoalService prepares the token's look and start point and picks the
 * goal view to fly to. The flight has two phases: a short rise, then a flight to the target. When
 * the flight finishes, the token is destroyed, a goal collect effect entity is spawned, and the
 * goal view's Amount is raised by one.
 */
using System.Collections.Generic;
using DG.Tweening;
using Entitas;
using AldeTix.Data;
using AldeTix.Services;
using AldeTix.Taxonomy;
using UnityEngine;

public class AnimateBerryFlySystem : ReactiveSystem<GameEntity>
{
    /// <summary>
    /// Every entity that carries UpdateGoalView. The service picks the berry basket view from
    /// these.
    /// </summary>
    private readonly IGroup<GameEntity> goalViews;
    private readonly GameContext gameContext;
    /// <summary>
    /// Timing and scale settings, fetched once at construction, so later changes to the service's
    /// settings object are not seen here.
    /// </summary>
    private readonly CollectingGoalSO collectingGoalSo;

    public AnimateBerryFlySystem(Contexts context) : base(context.game)
    {
        goalViews = context.game.GetGroup(GameMatcher.UpdateGoalView);
        gameContext = context.game;
        collectingGoalSo = ServiceRegistry.Get<CollectingGoalService>().GetSo();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        // Reacts only to the add event, so replacing an existing BerryFlyAnimation does not
        // restart the flight.
        return context.CreateCollector(GameMatcher.BerryFlyAnimation.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasBerryFlyAnimation && entity.hasViewLink && !entity.isReshuffled;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        TokenSpriteService tokenSpriteService = ServiceRegistry.Get<TokenSpriteService>();
        foreach (GameEntity e in entities)
        {
            GameObject unityToken = e.viewLink.ViewLinkGameObject.gameObject;

            // Sets the token's sprite to a purple berry and places it at the recorded start
            // position, keeping its current local scale.
            ServiceRegistry.Get<CollectingGoalService>().
                            SetupInitialState(unityToken, 
                                              tokenSpriteService, e, 
                                              Target.BERRY_BASKET, 
                                              TokenColorId.Purple, 
                                              e.berryFlyAnimation.StartingPosition, 
                                              e.viewLink.ViewLinkGameObject.transform.localScale);
            GameObject viewToBeFlownTowards = null;
            GameEntity theGoalView = null;
            // Returns the view to fly toward and sets theGoalView through ref, so the completion
            // callback can credit that goal entity.
            viewToBeFlownTowards = ServiceRegistry.Get<CollectingGoalService>().
                                                   GetTargetAndGoalView(viewToBeFlownTowards, 
                                                                        e, goalViews, ref theGoalView, 
                                                                        Target.BERRY_BASKET);
            // The rise point is 2 units above the token in XY. The Vector2 round trip drops z, so
            // (3, 4, -1) becomes (3, 6, 0).
            Vector3[] positions = new[]
            {
                (Vector3)((Vector2)unityToken.gameObject.transform.position + new Vector2(0, 2f)),
                viewToBeFlownTowards.transform.position,
            };
            // Sum of both phase times. The scale tween below lasts this long.
            float totalAnimationTime = collectingGoalSo.BerryDetachFlyTime + collectingGoalSo.BerryFlyToTargetTime;
            // The rise runs first and the flight is appended after it. The final Join is placed at
            // the flight's start time, so the shrink to FinishScale starts with the flight and
            // lasts detach plus flight time.
            DOTween.Sequence().
                    Join(unityToken.transform.DOMove(positions[0], collectingGoalSo.BerryDetachFlyTime)).
                    SetEase(Ease.OutCubic).
                    Append(unityToken.transform.DOMove(positions[1], collectingGoalSo.BerryFlyToTargetTime).
                                               SetEase(Ease.InOutCubic).OnComplete(() =>
                                                                                 {
                                                                                     // Flags the token as done moving and destroyed, so
                                                                                     // other systems can remove it.
                                                                                     e.isHasFinishedMoving = true;
                                                                                     e.isDestroyed = true;
                                                                                     GameEntity collectGoal = gameContext.CreateEntity();
                                                                                     // The effect is given the Amount from before the
                                                                                     // increment below, with Index passed twice. For
                                                                                     // example, Amount 3 gives an effect with 3, and the
                                                                                     // view is then replaced with 4.
                                                                                     collectGoal.
                                                                                         AddGoalCollectEffect(
                                                                                             theGoalView.updateGoalView.Target, 
                                                                                             theGoalView.updateGoalView.Index
                                                                                             , theGoalView.updateGoalView.Index, 
                                                                                             theGoalView.updateGoalView.Max, 
                                                                                             theGoalView.updateGoalView.Amount);
                                                                                     // The prefix ++ writes the new Amount into the
                                                                                     // current component first. ReplaceUpdateGoalView
                                                                                     // then raises the replace event so listeners update
                                                                                     // the goal display.
                                                                                     theGoalView.
                                                                                         ReplaceUpdateGoalView(
                                                                                             theGoalView.updateGoalView.Index, 
                                                                                             theGoalView.updateGoalView.Target, 
                                                                                             theGoalView.updateGoalView.Color, 
                                                                                             theGoalView.updateGoalView.Max, 
                                                                                             ++theGoalView.updateGoalView.Amount);
                                                                                 })).
                    Join(unityToken.transform.DOScale(collectingGoalSo.FinishScale, totalAnimationTime));
        }
    }
}
