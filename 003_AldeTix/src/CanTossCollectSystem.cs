/*
 * Turns damage on a can toss's tokens into lost lives and goal progress. It runs when Damage is
 * added to a token whose owner has CanToss. The hits are capped at the owner's remaining lives and
 * the lives are reduced. Each CAN_TOSS goal gets one flying target per life removed and that many
 * added to Amount. At zero lives the owner and its grouped tokens are flagged destroyed.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class CanTossCollectSystem : ReactiveSystem<GameEntity>
{
    private readonly IGroup<GameEntity> goals;
    private readonly GameContext gameContext;

    public CanTossCollectSystem(Contexts contexts) : base(contexts.game)
    {
        gameContext = contexts.game;
        goals = contexts.game.GetGroup(GameMatcher.Goal);
    }


    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) =>
    context.CreateCollector(GameMatcher.Damage.Added());

    protected override bool Filter(GameEntity entity)
    {
        if (entity.hasOwnerId)
        {
            GameEntity canToss = gameContext.GetEntityWithId(entity.ownerId.Id);
            return canToss.hasCanToss;
        }

        return false;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity entity in entities)
        {
            if (entity.isDestroyed) continue;

            GameEntity canTossOwner = gameContext.GetEntityWithId(entity.ownerId.Id);
            int damage;

            // Caps damage at the lives left so lives never go below zero. For example, 2 lives and
            // 3 hits give damage 2, while 5 lives and 1 hit give damage 1.
            if (canTossOwner.canToss.Lives - entity.damage.Hits <= 0)
            {
                damage = canTossOwner.canToss.Lives;
            }
            else
            {
                damage = entity.damage.Hits;
            }

            canTossOwner.ReplaceCanToss(canTossOwner.canToss.Lives - damage);

            foreach (GameEntity goal in goals.GetEntities())
            {
                if (goal.goal.Target == Target.CAN_TOSS)
                {
                    for (int i = 0; i < damage; i++)
                    {
                        // Lives + damage is the count before this hit, so the index counts down
                        // from the old lives. Old lives 3 with damage 2 gives indices 3 then 2, so
                        // SpriteRenderers needs at least old lives + 1 entries.
                        int index = ((canTossOwner.canToss.Lives + damage) - i);
                        Vector2 position2D = (Vector2) canTossOwner.spriteRenderersArray.Component.SpriteRenderers[index].transform.position;
                        gameContext.CreateFlyingTarget(Target.CAN_TOSS, color: 1, canTossOwner.viewLink.ViewLinkGameObject.gameObject.transform.localScale, position2D, updateGoalCounter: true);
                    }

                    int collected = goal.goal.Amount + damage;
                    goal.ReplaceGoal(goal.goal.Index, goal.goal.Target, goal.goal.Color, goal.goal.Max, collected);
                }
            }

            // Checked after the goals are updated, so the last hit still produces flying targets.
            if (canTossOwner.canToss.Lives <= 0)
            {
                DestroyTokensAndMainEnt(entity);
            }
        }
    }

    private void DestroyTokensAndMainEnt(GameEntity gameEntity)
    {
        GameEntity canTossOwner = gameContext.GetEntityWithId(gameEntity.ownerId.Id);
        canTossOwner.isDestroyed = true;

        var tokensGroup = gameContext.GetEntitiesWithTokensGroupId(gameEntity.tokensGroupId.GroupId);

        foreach (GameEntity token in tokensGroup)
        {
            token.isDestroyed = true;
        }
    }
}
