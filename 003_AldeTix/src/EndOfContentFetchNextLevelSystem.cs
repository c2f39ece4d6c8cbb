/*
 * Picks the next end-of-content level each time a state entity flagged EOCFetchLevel appears. It
 * moves a difficulty index one step through the configured difficulty order, wrapping back to the
 * start, and draws a random level id from the EOC pool list for that difficulty. It then writes
 * the level and the index onto the shared EOC entity. When that difficulty's list has run dry, it
 * refills the list from the LevelDifficultySO resource and removes those ids from the user's
 * finished levels, so the difficulty starts a new round. The EOC entity must already carry an
 * EOCPool.
 */
using Entitas;
using Selrolor.Entitas.Facebook;
using Selrolor.AldeTix;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Zenject;

public class EndOfContentFetchNextLevelSystem : ReactiveSystem<StateEntity>
{
	/// <summary>
	/// Path relative to a Resources folder. The same path is loaded by
	/// EndOfContentPoolInitializerSystem.
	/// </summary>
	string LevelConfigSOFileName = "Levels/Config/LevelDifficultySO";
	private readonly StateContext stateContext;

	public EndOfContentFetchNextLevelSystem(Contexts contexts) : base(contexts.state)
	{
		stateContext = contexts.state;
	}

	protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
	{
		// EndOfContentPoolInitializerSystem and EocUpdatePlayedLevelsSystem create the request
		// entities that fire this trigger.
		return context.CreateCollector(StateMatcher.EOCFetchLevel);
	}

	protected override bool Filter(StateEntity entity)
	{
		return true;
	}

	protected override void Execute(List<StateEntity> entities)
	{
		foreach (var entity in entities)
		{
			LevelDifficulty[] difficultyOrder =
				AldeTix.Core.Service.State.ServiceLocator.Config.Get<AldeTix.Core.Service.Config
					.LevelDifficultyConfig>().difficultyOrder;
			// The index advances from the one stored on the previous fetch, so consecutive fetches
			// step through the difficulties in turn.
			int currentDifficultyIndex = GetDifficultyIndex();
			LevelDifficulty levelDifficulty = difficultyOrder[currentDifficultyIndex];
			var eocEntity = stateContext.eOCEntity;
			var dict = eocEntity.eOCPool.map;
			var difficultyLevelList = dict[levelDifficulty];
			int nextLevel = -1;

			// The upper bound of Random.Range for ints is exclusive, so for a Count of 4 the
			// result is 0 to 3. For an empty list it returns 0, and that value is discarded by the
			// else branch.
			int randomIndex = UnityEngine.Random.Range(0, difficultyLevelList.Count);
			if (difficultyLevelList.Count > 0)
			{
				nextLevel = difficultyLevelList[randomIndex];
			}
			else
			{
				// The rebuild must come first, because UpdateUserStateWithDifficulty reads the
				// refilled list from the same dictionary.
				ReCreateMapWithDifficulty(levelDifficulty);
				UpdateUserStateWithDifficulty(levelDifficulty);
				difficultyLevelList = dict[levelDifficulty];
				randomIndex = UnityEngine.Random.Range(0, difficultyLevelList.Count);
				nextLevel = difficultyLevelList[randomIndex];
			}

			eocEntity.ReplaceEOCNextLevel(nextLevel);
			// Stored so the next GetDifficultyIndex call continues from this difficulty.
			eocEntity.ReplaceEOCDifficultyIndex(currentDifficultyIndex);
			// Flags the one-shot request entity as destroyed once it has been handled.
			entity.isDestroyed = true;
		}
	}

	private void ReCreateMapWithDifficulty(LevelDifficulty levelDifficulty)
	{
		var eocEntity = stateContext.eOCEntity;
		var dict = eocEntity.eOCPool.map;

		var difficultySO = Resources.Load(LevelConfigSOFileName, typeof(LevelDifficultySO)) as LevelDifficultySO;

		if (difficultySO == null)
		{
			Debug.LogWarning("LevelConfigSO not found");
			return;
		}

		var all = difficultySO.levelDifficultyInfos
			.Where(x => x.levelDifficulty == levelDifficulty);
		var multipleLevelIds = all.Select((level) => level.levelId).ToList();
		// Replaces the list with every id of this difficulty in the resource. Unlike the initial
		// pool build, it neither trims recent ids nor filters out finished ones.
		dict[levelDifficulty] = multipleLevelIds;
	}

	private void UpdateUserStateWithDifficulty(LevelDifficulty levelDifficulty)
	{
		List<object> userFinishedLevels = AldeTix.Core.Service.State.ServiceLocator.UserState.EndOfContent
			.FinishedLevels.levels;

		var eocEntity = stateContext.eOCEntity;
		var dict = eocEntity.eOCPool.map;

		var difficultyLevelList = dict[levelDifficulty];

		// Each rebuilt id is taken out of the finished list, so the pool initializer will not
		// strip it again on a later rebuild.
		foreach (int level in difficultyLevelList)
		{
			if (userFinishedLevels.Contains(level))
			{
				userFinishedLevels.Remove(level);
			}
		}

		// Assigns the modified list back through the setter.
		AldeTix.Core.Service.State.ServiceLocator.UserState.EndOfContent.FinishedLevels.levels =
			userFinishedLevels;
	}

	///<summary>
	/// Calculate Difficulty index based on current configured config and current state
	/// </summary>
	private int GetDifficultyIndex()
	{
		// Worked example: with an order of length 3 and a stored index of 2, the next index is 3,
		// which wraps to 0. With no stored index, the result is 0.
		LevelDifficulty[] difficultyOrder =
			AldeTix.Core.Service.State.ServiceLocator.Config
				.Get<AldeTix.Core.Service.Config.LevelDifficultyConfig>().difficultyOrder;
		var eocEntity = stateContext.eOCEntity;
		int currentDifficultyIndex = -1;
		if (eocEntity.hasEOCDifficultyIndex)
		{
			currentDifficultyIndex = eocEntity.eOCDifficultyIndex.difficultyIndex + 1;
			if (currentDifficultyIndex >= difficultyOrder.Length)
			{
				currentDifficultyIndex = 0;
			}
		}
		else
		{
			currentDifficultyIndex = 0;
		}

		return currentDifficultyIndex;
	}
}
