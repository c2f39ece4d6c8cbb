/*
 * Reacts when Damage is added to a berry-basket entity. For each goal whose target is the berry
 * basket, it adds the basket's hit count to that goal, spawns a flying berry at the basket, plays
 * the basket sound and starts its collect animation. The basket's damage is then cleared. After
 * all baskets are handled, one BoardObstacleEvent reports how many baskets were in the batch.
 */
using System.Collections.Generic;
using Entitas;
using AldeTix.Core.Service.State;
using AldeTix.Taxonomy.Tasks;
using UnityEngine;

public class BerryBasketCollectSystem : ReactiveSystem<GameEntity>
{
    private GameContext gameContext;
    private readonly IGroup<GameEntity> goalViews;
    private readonly IGroup<GameEntity> goals;
    private const string BERRY_BASKET_MATCH_ANIMATION_NAME = "BerryBasket_anim";


    public BerryBasketCollectSystem(Contexts contexts) : base(contexts.game)
    {
        gameContext = contexts.game;
        goalViews = contexts.game.GetGroup(GameMatcher.UpdateGoalView);
        goals = contexts.game.GetGroup(GameMatcher.Goal);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Damage.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isBerryBasket && entity.hasDamage;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var berryBasket in entities)
        {
            foreach (var goalEntity in goals.GetEntities())
            {
                // Goals are matched only by target, so if two goals target the berry basket, each
                // one is credited and the berry, sound and animation run once per goal.
                if (goalEntity.goal.Target == Target.BERRY_BASKET)
                {
                    var goal = goalEntity.goal;
                    // Replacing the component instead of editing it lets Entitas observers of Goal
                    // see the change; index, target, colour and max are kept, so an amount of 3
                    // with 2 hits becomes 5.
                    goalEntity.ReplaceGoal(goal.Index, goal.Target, goal.Color, goal.Max, goal.Amount + berryBasket.damage.Hits);
                    gameContext.CreateFlyingBerry(berryBasket.position.Pos);
                    AudioController.PlaySound(false, new[] {"SFX_BerryBasket"});
                    PlayCollectAnimation(berryBasket);
                }
            }
            // Clearing the flag and removing Damage resets the basket, so a later hit that adds
            // Damage again triggers this system anew.
            berryBasket.isToBeDamaged = false;
            berryBasket.RemoveDamage();
        }
        ServiceLocator.EventService.Dispatch<BoardObstacleEvent>(boe =>
        {
            boe.ObstacleType = Target.BERRY_BASKET;
            // This counts baskets processed, not hits or goals credited.
            boe.Amount = entities.Count;
        });
    }

    private void PlayCollectAnimation(GameEntity berryBasket)
    {
        berryBasket.skeletonAnimation.Component.AnimationState.SetAnimation(0, BERRY_BASKET_MATCH_ANIMATION_NAME, false);
        berryBasket.spriteRenderersArray.Component.SpriteRenderers[0].enabled = false;
        // The first sprite renderer, hidden above while the non-looping track-0 animation plays,
        // is shown again when the animation completes.
        berryBasket.skeletonAnimation.Component.AnimationState.Complete += x =>
        {
            berryBasket.spriteRenderersArray.Component.SpriteRenderers[0].enabled = true;
        };
    }
}
