/*
 * Reacts to a LevelWon game-state entity while the end-of-content event is active. It appends the
 * level just played, read from eOCNextLevel, to the user's finished levels and bumps that level's
 * counter, which GetMovesCut reads as attempts. It then removes the id from every difficulty list
 * in the pool. Finally it creates an EOCFetchLevel entity so EndOfContentFetchNextLevelSystem
 * replaces eOCNextLevel with a new pick.
 */
using Entitas;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Zenject;

public class EocUpdatePlayedLevelsSystem : ReactiveSystem<GameStateEntity>
{
	private readonly StateContext stateContext;

	public EocUpdatePlayedLevelsSystem(Contexts contexts) : base(contexts.gameState)
	{
		stateContext = contexts.state;
	}

	protected override ICollector<GameStateEntity> GetTrigger(IContext<GameStateEntity> context)
	{
		return context.CreateCollector(GameStateMatcher.LevelWon);
	}

	protected override bool Filter(GameStateEntity entity)
	{
		// The filter ignores the entity itself and checks only the global EOC state.
		return EndOfContentHelper.IsEOCActive();
	}

	protected override void Execute(List<GameStateEntity> entities)
	{
		foreach (var entity in entities)
		{
			UpdateUserState();
			UpdatePoolWithUserPlayedLevels();
			RequestNextLevel();
		}
	}

	private void UpdateUserState()
	{
		var eocEntity = Contexts.sharedInstance.state.eOCEntity;
		var currentLevelId = eocEntity.eOCNextLevel.LevelId;

		List<object> userFinishedLevels = AldeTix.Core.Service.State.ServiceLocator.UserState.EndOfContent
			.FinishedLevels.levels.ToList();
		userFinishedLevels.Add(currentLevelId);

		AldeTix.Core.Service.State.ServiceLocator.UserState.EndOfContent.FinishedLevels.levels = userFinishedLevels;
		AldeTix.Core.Service.State.ServiceLocator.UserState.EocFinishedLevelData[currentLevelId.ToString()].Count++;
	}

	private void UpdatePoolWithUserPlayedLevels()
	{
		var eocEntity = stateContext.eOCEntity;
		var dict = eocEntity.eOCPool.map;
		// The pool keeps one list per difficulty, so every list is searched for the played id.
		var presentLevel = eocEntity.eOCNextLevel.LevelId;
		foreach (var list in dict.Values)
		{
			if (list.Contains(presentLevel))
			{
				list.Remove(presentLevel);
			}
		}
	}

	private void RequestNextLevel()
	{
		var entity = Contexts.sharedInstance.state.CreateEntity();
		entity.isEOCFetchLevel = true;
	}
}
