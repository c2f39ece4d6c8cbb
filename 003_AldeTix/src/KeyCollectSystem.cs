/*
 * Collects keys that have stopped falling. A key is skipped if any grid entity lies in rows 0 to y
 * - 1 of its column, or if it sits on a portal entrance. Otherwise the key and every keylock with
 * the same key id are flagged destroyed. KEY goals and KEY goal views each gain one.
 */
using System.Collections.Generic;
using Entitas;

public class KeyCollectSystem : ReactiveSystem<GameEntity>
{
	private readonly IGroup<GameEntity> goalViews;
	private readonly IGroup<GameEntity> goals;
	private readonly GameContext gameContext;
	private readonly IGroup<GameEntity> keylockGroup;

	public KeyCollectSystem(Contexts contexts) : base(contexts.game)
	{
		gameContext = contexts.game;
		goals = contexts.game.GetGroup(GameMatcher.Goal);
		goalViews = contexts.game.GetGroup(GameMatcher.UpdateGoalView);
		keylockGroup = gameContext.GetGroup(GameMatcher.Keylock);
	}
    
    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Falling.Removed());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasKey && !entity.hasFalling;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity gameEntity in entities)
        {
            int y = gameEntity.position.Pos.y;
            bool isInBlockCol = false;
            // A key at y 3 checks rows 0, 1 and 2; a grid entity in any of them keeps the key on
            // the board.
            for (var i = 0; i < y; i++)
            {
                GameEntity gridEntityAtPosition = gameContext.GetGridAt(new IntVector2(gameEntity.position.Pos.x, i));
                if (gridEntityAtPosition != null)
                {
                    isInBlockCol = true;
                }
            }

            if (isInBlockCol)
            {
                continue;
            }
            
            GameEntity portalEntranceAtPosition =
                gameContext.GetPortalEntranceAt(gameEntity.position.Pos);

            // A key resting on a portal entrance is left alone this time.
            if (portalEntranceAtPosition != null)
            {
                continue;
            }

            gameEntity.isDestroyed = true;
            foreach (var entity in keylockGroup.GetEntities())
            {
                // Every keylock with a matching KeyId is destroyed, so one key can clear several
                // locks.
                if (entity.keylock.KeyId == gameEntity.key.Id)
                {
                    entity.isDestroyed = true;
                }
            }

            foreach (GameEntity entity in goals.GetEntities())
            {
                if (entity.goal.Target == Target.KEY)
                {
                    GoalComponent goal = entity.goal;
                    // += writes into the current component first, so the replaced goal carries
                    // Amount + 1.
                    entity.ReplaceGoal(goal.Index, goal.Target, goal.Color, goal.Max, goal.Amount += 1);
                }
            }

            foreach (GameEntity viewEntity in goalViews.GetEntities())
            {
                if (viewEntity.updateGoalView.Target == Target.KEY)
                {
                    UpdateGoalViewComponent updateGoalView = viewEntity.updateGoalView;
                    viewEntity.ReplaceUpdateGoalView(updateGoalView.Index, updateGoalView.Target, updateGoalView.Color, updateGoalView.Max,
                        updateGoalView.Amount += 1);
                }
            }
        }
    }
}
