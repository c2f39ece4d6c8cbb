/*
 * Counts destroyed big piñatas toward BIG_PINATA goals. For each destroyed entity with PinataBig,
 * every matching goal launches one flying target and gains one in Amount. The target starts at the
 * first sprite renderer's position at twice the view's local scale. Goal views are not touched
 * here.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class BigPinataCollectSystem : ReactiveSystem<GameEntity>
{
    private readonly IGroup<GameEntity> goals;
    private readonly GameContext gameContext;

    public BigPinataCollectSystem(Contexts contexts) : base(contexts.game)
    {
        gameContext = contexts.game;
        goals = contexts.game.GetGroup(GameMatcher.Goal);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) =>
        context.CreateCollector(GameMatcher.Destroyed);

    protected override bool Filter(GameEntity entity) => entity.hasPinataBig;

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity ge in entities)
        {
			foreach (GameEntity entity in goals.GetEntities())
			{
				if (entity.goal.Target == Target.BIG_PINATA)
				{
                    // Index 0 is read directly, so the piñata needs at least one sprite renderer.
                    Vector2 position2D = (Vector2) ge.spriteRenderersArray.Component.SpriteRenderers[0].transform.position;
                    gameContext.CreateFlyingTarget(Target.BIG_PINATA, color: 1, ge.viewLink.ViewLinkGameObject.gameObject.transform.localScale * 2, position2D, updateGoalCounter: true);
					entity.ReplaceGoal(entity.goal.Index, entity.goal.Target, entity.goal.Color, entity.goal.Max, entity.goal.Amount += 1);
				}
			}            
        }
    }
}
