/*
 * Forwards each UpdateGoalView component newly added to a game entity to the static OnGoalSet
 * listeners, one fire per collected entity; Filter accepts every entity.
 */
using System.Collections.Generic;
using Entitas;
using Selrolor.Helpers;
using UnityEngine;

public sealed class GoalSetSystem : ReactiveSystem<GameEntity>
{
	/// <summary>
	/// Static, so listeners subscribe without a reference to the system instance.
	/// </summary>
	public static GenericAction<UpdateGoalViewComponent> OnGoalSet;

	public GoalSetSystem(Contexts contexts) : base(contexts.game) {}

	protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
	{
		return context.CreateCollector(
			GameMatcher.UpdateGoalView.Added()
		);
	}

	protected override bool Filter(GameEntity entity)
	{
		return true;
	}

	protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity entity in entities)
        {
            GenericEventHandlerHelper.Fire(OnGoalSet, entity.updateGoalView);
        }
    }
}
