/*
 * Builds the end-of-content level pool once, when an EOC-active entity gains EOC. It creates one
 * list per LevelDifficulty value and fills it from the LevelDifficultySO resource, after dropping
 * the most recent level ids. It then removes levels the user already finished, stores the pool on
 * the shared EOC entity, and creates an EOCFetchLevel entity so EndOfContentFetchNextLevelSystem
 * picks the first level.
 */
using Entitas;
using Selrolor.Entitas;
using Selrolor.Entitas.Facebook;
using Selrolor.AldeTix;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Zenject;

public class EndOfContentPoolInitializerSystem : ReactiveSystem<StateEntity>
{
	string LevelConfigSOFileName = "Levels/Config/LevelDifficultySO";
	private readonly StateContext stateContext;

	public EndOfContentPoolInitializerSystem(Contexts contexts) : base(contexts.state)
	{
		stateContext = contexts.state;
	}

	protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
	{
		return context.CreateCollector(StateMatcher.EOC);
	}

	protected override bool Filter(StateEntity entity)
	{
		return entity.isEOCActive;
	}

	protected override void Execute(List<StateEntity> entities)
	{
		foreach (var entity in entities)
		{
			CreatePool(entity);
		}
	}

	void CreatePool(StateEntity entity)
	{
		// An existing pool is kept, so any progress removed from it is not undone when the trigger
		// fires again.
		if (entity.hasEOCPool)
		{
			return;
		}

		Dictionary<LevelDifficulty, List<int>> poolDictionary = new Dictionary<LevelDifficulty, List<int>>();
		// Every enum value gets a list, so the indexer below and the lookups in
		// EndOfContentFetchNextLevelSystem always find a key.
		SetUpDictionary(poolDictionary);

		var difficultySO = Resources.Load(LevelConfigSOFileName, typeof(LevelDifficultySO)) as LevelDifficultySO;

		if (difficultySO == null)
		{
			Debug.LogWarning("LevelConfigSO not found");
			return;
		}

		// Sort by recency
		var all = RecencyCheck(difficultySO.levelDifficultyInfos);
		foreach (var difficultyLevel in all)
		{
			List<int> list = poolDictionary[difficultyLevel.levelDifficulty];
			list.Add(difficultyLevel.levelId);
		}

		var eocEntity = stateContext.eOCEntity;
		// The pool is added to the EOC entity before the user filter, because
		// UpdatePoolWithUserPlayedLevels reads it from there.
		eocEntity.AddEOCPool(poolDictionary);

		UpdatePoolWithUserPlayedLevels();
		FetchLevel();
	}

	private List<LevelDifficultyInfo> RecencyCheck(List<LevelDifficultyInfo> levelDifficultyInfos)
	{
		// Sort by recency
		var cleanList = levelDifficultyInfos
			.OrderBy(i => i.levelId)
			.ToList();
		// FindIndex returns the first entry with the highest id, so with duplicates of that id the
		// removed range starts earlier.
		int maxLevelId = cleanList[cleanList.Count - 1].levelId;
		int startIndex = cleanList.FindIndex((x) => { return x.levelId == maxLevelId; });
		int recency = AldeTix.Core.Service.State.ServiceLocator.Config
			.Get<AldeTix.Core.Service.Config.EOCConfig>().recency;
		if (recency > 0)
		{
			// Removes the recency entries ending at that index. With ids 1 to 10 and a recency of
			// 3, startIndex is 9 and RemoveRange(7, 3) drops 8, 9 and 10. A recency of 0 or less
			// keeps every id.
			cleanList.RemoveRange(startIndex - recency + 1, recency);
		}

		return cleanList;
	}

	void SetUpDictionary(Dictionary<LevelDifficulty, List<int>> poolDictionary)
	{
		poolDictionary.Clear();
		foreach (LevelDifficulty diff in System.Enum.GetValues(typeof(LevelDifficulty)))
		{
			poolDictionary.Add(diff, new List<int>());
		}
	}

	void UpdatePoolWithUserPlayedLevels()
	{
		var eocEntity = stateContext.eOCEntity;
		var dict = eocEntity.eOCPool.map;

		List<object> userFinishedLevels = AldeTix.Core.Service.State.ServiceLocator.UserState.EndOfContent
			.FinishedLevels.levels;
		foreach (object level in userFinishedLevels)
		{
			foreach (var list in dict.Values)
			{
				// Convert.ToInt32 handles any boxed numeric type in the stored list. Each
				// difficulty list is searched, and one occurrence is removed from each.
				if (list.Contains(Convert.ToInt32(level)))
				{
					list.Remove(Convert.ToInt32(level));
				}
			}
		}
	}

	void FetchLevel()
	{
		var entity = Contexts.sharedInstance.state.CreateEntity();
		// The flag on a fresh entity fires the trigger of EndOfContentFetchNextLevelSystem.
		entity.isEOCFetchLevel = true;
	}
}
