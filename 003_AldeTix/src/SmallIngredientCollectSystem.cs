/*
 * Collects an ingredient once it stops falling, unless a grid cell lies beneath it in its column
 * or it rests on a portal entrance. A collected ingredient spawns a flying target, is marked
 * Destroyed, adds one to every INGREDIENT goal, plays a sound and dispatches a BoardObstacleEvent.
 */
using Entitas;
using System.Collections.Generic;
using System;
using UnityEngine;
using AldeTix.Taxonomy.Tasks;
using AldeTix.Core.Service.State;

public class SmallIngredientCollectSystem : ReactiveSystem<GameEntity>
{
    readonly IGroup<GameEntity> goals;
    readonly GameContext gameContext;
    
    public SmallIngredientCollectSystem(Contexts contexts) : base(contexts.game)
    {
        this.gameContext = contexts.game;
        goals = contexts.game.GetGroup(GameMatcher.Goal);
    }
    
    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
		// Fires when Falling is removed, that is when an entity comes to rest; Filter then
		// rechecks that it has not started falling again.
		return context.CreateCollector(GameMatcher.Falling.Removed());
    }
    
    protected override bool Filter(GameEntity entity)
    {
        return entity.isIngredientColor && entity.hasPosition && entity.hasViewLink && !entity.hasFalling;
    }
    
    protected override void Execute(List<GameEntity> entities)
    {
		foreach (var e in entities)
        {
            int y = e.position.Pos.y;
            bool isGridBelow = false;
            // Scans rows 0 to y-1 of the same column. At y = 3 it checks rows 0, 1 and 2, and at y
            // = 0 it checks none, so an ingredient in row 0 is never blocked here.
            for (int i = 0; i < y; i++)
            { 
                GameEntity gridEntity = this.gameContext.GetGridAt(new IntVector2(e.position.Pos.x, i));
                if (gridEntity != null)
                {
                    isGridBelow = true;
                }
            }

            if (isGridBelow)
            {
                continue;
            }

            GameEntity portalEntranceEntityAt = this.gameContext.GetPortalEntranceAt(e.position.Pos);
            if (portalEntranceEntityAt != null)
            {
                continue;
            }

            // The flying target starts at the first child of the view object, so that view must
            // have at least one child.
            Transform whiteSandTransform = e.viewLink.ViewLinkGameObject.gameObject.transform.GetChild(0);
            //generate flying target
            this.gameContext.CreateFlyingTarget(Target.INGREDIENT, 1, e.viewLink.ViewLinkGameObject.gameObject.transform.localScale, whiteSandTransform.position, true);

			e.isDestroyed = true;
			foreach (var g in goals.GetEntities())
			{
				if (g.goal.Target == Target.INGREDIENT)
				{
					var goal = g.goal;
					g.ReplaceGoal(goal.Index, goal.Target, goal.Color, goal.Max, goal.Amount += (1));
				}
			}
			AudioController.PlaySound(false, new string[] { "SFX_SandPJarCollect" });
			ServiceLocator.EventService.Dispatch<BoardObstacleEvent>(m => {
				m.ObstacleType = Target.INGREDIENT;
			});
		}
    }
}
