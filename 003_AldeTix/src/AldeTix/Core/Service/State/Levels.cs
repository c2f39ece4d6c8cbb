/*
 * Per-level state under "levels": the indexer lazily creates a LevelData child for each level id,
 * keyed by the id's decimal string, and caches it; LevelData tracks an attempt count.
 */
using System.Collections.Generic;
using VelvoVik.Core.State;

namespace AldeTix.Core.Service.State 
{
	public class LevelData : StateHandler 
	{
		public long attempts
		{
			get
			{
				return GetValue("attempts", 0L);
			}
			set
			{
				SetValue("attempts", value);
			}
		}
		
		public void Reset()
		{
			attempts = 0;
		}
	}

	public class Levels : StateHandler
	{
		public override string Key
		{
			get
			{
				return "levels";
			}
		}

		readonly Dictionary<long, LevelData> levelDataMap = new Dictionary<long, LevelData>();
		
		public LevelData this[long levelID]
		{
			get
			{
				if (!levelDataMap.ContainsKey(levelID))
				{
					levelDataMap[levelID] = factory.CreateAndRegisterAsChild<LevelData>(levelID.ToString(), NotifyListenersCallback, state, children);
				}
				return levelDataMap[levelID];
			}
		}
		
		/// <summary>
		/// Walks the cache, not the stored state, so only levels looked up through the indexer
		/// since creation are reset.
		/// </summary>
		public void Reset()
		{
			foreach (var levelData in levelDataMap.Values)
			{
				levelData.Reset();
			}
		}
	}

}
