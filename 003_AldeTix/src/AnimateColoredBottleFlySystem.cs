/*
 * Flies a colored bottle token to the color bottles goal view and credits that goal when it
 * arrives. It follows the same path as the berry flight, but takes the color and start point from
 * ColoredBottleFlyAnimation and reads the rise height from the collecting goal settings. During
 * the rise the token also grows to scale 1.5. On arrival the token is flagged destroyed, a goal
 * collect effect entity is created, and the goal view's Amount goes up by one. Reshuffled tokens
 * and tokens without a view link are ignored.
 */
using System.Collections.Generic;
using DG.Tweening;
using Entitas;
using AldeTix.Data;
using AldeTix.Services;
using AldeTix.Taxonomy;
using UnityEngine;

public class AnimateColoredBottleFlySystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;
    /// <summary>
    /// All goal view entities. The service picks the COLOR_BOTTLES target from among them.
    /// </summary>
    private readonly IGroup<GameEntity> goalViews;
    /// <summary>
    /// Settings object read once in the constructor. All rise heights, durations and the finish
    /// scale come from it.
    /// </summary>
    private readonly CollectingGoalSO collectingGoalSo;

    public AnimateColoredBottleFlySystem(Contexts contexts) : base(contexts.game)
    {
        goalViews = contexts.game.GetGroup(GameMatcher.UpdateGoalView);
        gameContext = contexts.game;
        collectingGoalSo = ServiceRegistry.Get<CollectingGoalService>().GetSo();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        // Only additions trigger the flight. Replacing an existing component does not send the
        // token again.
        return context.CreateCollector(GameMatcher.ColoredBottleFlyAnimation.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasColoredBottleFlyAnimation && entity.hasViewLink && !entity.isReshuffled;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        TokenSpriteService tokenSpriteService = ServiceRegistry.Get<TokenSpriteService>();
        foreach (GameEntity e in entities)
        {
            GameObject unityToken = e.viewLink.ViewLinkGameObject.gameObject;

            // Sets the bottle sprite to the color carried by the animation component and moves the
            // token to its start position at its current local scale.
            ServiceRegistry.Get<CollectingGoalService>().
                            SetupInitialState(unityToken, 
                                              tokenSpriteService, e, 
                                              Target.COLOR_BOTTLES, 
                                              e.coloredBottleFlyAnimation.ColorId, 
                                              e.coloredBottleFlyAnimation.StartingPosition, 
                                              e.viewLink.ViewLinkGameObject.transform.localScale);
            GameObject viewToBeFlownTowards = null;
            GameEntity theGoalView = null;
            // The service returns the target GameObject and writes the matching goal entity into
            // theGoalView for the completion callback.
            viewToBeFlownTowards = ServiceRegistry.Get<CollectingGoalService>().
                                                   GetTargetAndGoalView(viewToBeFlownTowards, 
                                                                        e, 
                                                                        goalViews, 
                                                                        ref theGoalView, 
                                                                        Target.COLOR_BOTTLES);
            // The first point lies ColoredBottleDetachHeight above the token in XY, with z reset
            // to 0 by the Vector2 cast. With a height of 1.5, (2, 1, -3) becomes (2, 2.5, 0).
            Vector3[] positions = new[]
                                  {
                                      (Vector3)((Vector2)unityToken.gameObject.transform.position + new Vector2(0, collectingGoalSo.ColoredBottleDetachHeight)),
                                      viewToBeFlownTowards.transform.position,
                                  };
            // Duration for the final scale tween: the bottle rise time plus the berry flight time
            // from the same settings.
            float totalAnimationTime = collectingGoalSo.ColoredBottleDetachFlyTime + collectingGoalSo.BerryFlyToTargetTime;
            // The inner sequence grows the token to 1.5 and raises it at the same time over the
            // rise duration. The flight is appended after it and uses ColoredBottleFlyTime. The
            // closing Join starts at the flight's start time and scales to FinishScale over
            // totalAnimationTime.
            DOTween.Sequence().
                    Join(DOTween.Sequence().
                                 Join(unityToken.transform.DOScale(1.5f, collectingGoalSo.ColoredBottleDetachFlyTime)).
                                 Join(unityToken.transform.DOMove(positions[0], collectingGoalSo.ColoredBottleDetachFlyTime))).
                    SetEase(Ease.OutCubic).
                    Append(unityToken.transform.DOMove(positions[1], collectingGoalSo.ColoredBottleFlyTime).
                                               SetEase(Ease.InOutCubic).OnComplete(() =>
                                                                                 {
                                                                                     // Marks the token finished and destroyed, so cleanup
                                                                                     // systems can remove it after the flight.
                                                                                     e.isHasFinishedMoving = true;
                                                                                     e.isDestroyed = true;
                                                                                     GameEntity collectGoal = gameContext.CreateEntity();
                                                                                     // The new effect entity gets the goal's Amount from
                                                                                     // before the increment that follows.
                                                                                     collectGoal.
                                                                                         AddGoalCollectEffect(
                                                                                             theGoalView.updateGoalView.Target, 
                                                                                             theGoalView.updateGoalView.Index
                                                                                             , theGoalView.updateGoalView.Index, 
                                                                                             theGoalView.updateGoalView.Max, 
                                                                                             theGoalView.updateGoalView.Amount);
                                                                                     // Incrementing the component field, then calling
                                                                                     // Replace, stores Amount + 1 and notifies goal view
                                                                                     // listeners.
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
