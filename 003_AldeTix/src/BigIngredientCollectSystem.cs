/*
 * Collects big ingredient pieces once they stop falling. A piece is a token whose owner entity is
 * a big ingredient. When its Falling is removed and no grid entity sits one row lower, the owner
 * and every token sharing the piece's tokens group id are flagged destroyed. Each BIG_INGREDIENT
 * goal then gains one and launches a flying target, and a BoardObstacleEvent is dispatched.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using AldeTix.Core.Service.State;
using AldeTix.Taxonomy.Tasks;

public class BigIngredientCollectSystem : ReactiveSystem<GameEntity>
{
    private readonly IGroup<GameEntity> goals;
    private readonly GameContext gameContext;

    public BigIngredientCollectSystem(Contexts contexts) : base(contexts.game)
    {
        gameContext = contexts.game;
        goals = contexts.game.GetGroup(GameMatcher.Goal);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) =>
        context.CreateCollector(GameMatcher.Falling.Removed());

    protected override bool Filter(GameEntity entity)
    {
        // Only landed pieces pass: they need a position and must have no Falling left when the
        // filter runs.
        if (entity.hasOwnerId)
        {
            GameEntity owner = gameContext.GetEntityWithId(entity.ownerId.Id);
            if (owner.isBigIngredient)
            {
                return entity.hasPosition && !entity.hasFalling;
            }
        }

        return false;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity entity in entities)
        {
            // A piece can already be flagged, for example as a token of a group that was destroyed
            // earlier in this loop.
            if (entity.isDestroyed) continue;

            // Row y - 1 is checked; if GetGridAt finds a grid entity there, the piece stays on the
            // board.
            GameEntity gridEntityAtPosition = gameContext.GetGridAt(new IntVector2(entity.position.Pos.x, entity.position.Pos.y - 1));
            if (gridEntityAtPosition != null)
            {
                continue;
            }

            DestroyTokensAndMainEnt(entity);

            foreach (GameEntity goal in goals.GetEntities())
            {
                if (goal.goal.Target == Target.BIG_INGREDIENT)
                {
                    GameEntity owner = gameContext.GetEntityWithId(entity.ownerId.Id);
                    // The flying target starts at the owner's view position and uses the owner's
                    // local scale.
                    Vector2 position2D = (Vector2) owner.viewLink.ViewLinkGameObject.transform.position;
                    gameContext.CreateFlyingTarget(Target.BIG_INGREDIENT, color: 1, initialScale: owner.viewLink.ViewLinkGameObject.gameObject.transform.localScale, position2D, updateGoalCounter: true);
                    // Amount += 1 writes into the current component before it is replaced, so the
                    // new goal carries Amount + 1.
                    goal.ReplaceGoal(goal.goal.Index, goal.goal.Target, goal.goal.Color, goal.goal.Max, goal.goal.Amount += 1);
                }
            }

            ServiceLocator.EventService.Dispatch<BoardObstacleEvent>((boe) =>
            {
                boe.ObstacleType = Target.BIG_INGREDIENT;
            });
        }
    }
    
    private void DestroyTokensAndMainEnt(GameEntity gameEntity)
    {
        GameEntity ownerEntity = gameContext.GetEntityWithId(gameEntity.ownerId.Id);
        ownerEntity.isDestroyed = true;
        
        var tokensGroup = gameContext.GetEntitiesWithTokensGroupId(gameEntity.tokensGroupId.GroupId);

        foreach (GameEntity token in tokensGroup)
        {
            token.isDestroyed = true;
        }
    }
}
