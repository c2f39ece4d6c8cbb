/*
 * Stores a count per level id under "finishedLevelsCount", creating and caching an
 * EocLevelCountData child on first lookup; each child keeps its count as a long and exposes it as
 * int.
 */
using System.Collections.Generic;
using VelvoVik.Core.State;
using UnityEngine;

public class EocFinishedLevelCountData : StateHandler
{
    const string EOC_FINISHED_LEVELS_COUNT = "finishedLevelsCount";

    readonly Dictionary<string, EocLevelCountData> levelCountMap = new Dictionary<string, EocLevelCountData>();
    
    public override string Key
	{
		get
		{
			return EOC_FINISHED_LEVELS_COUNT;
		}
	}

    public EocLevelCountData this[string levelId]
	{
		get
		{
			if (!levelCountMap.ContainsKey(levelId))
			{
				levelCountMap[levelId] = factory.CreateAndRegisterAsChild<EocLevelCountData>(levelId, NotifyListenersCallback, state, children);
			}
			return levelCountMap[levelId];
		}
	}

    public void Reset()
    {
        // Only drops the cached children; stored counts are not cleared here, and the next lookup
        // creates a fresh child for the same id.
        levelCountMap.Clear();
    }
}

public class EocLevelCountData : StateHandler
{
    const string COUNT = "count";

    public int Count {
        get
        {
            return (int) GetValue(COUNT, 0L);
        }
        set
        {
            SetValue(COUNT, (long) value);
        }
    }
}
