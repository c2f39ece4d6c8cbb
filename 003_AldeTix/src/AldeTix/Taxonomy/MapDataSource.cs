/*
 * Reports each map object's current selection under furniture_bal, in a dictionary built fresh
 * from user state on every call.
 */
using System.Collections.Generic;
using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Analytics.Data;
using AldeTix.Core.Service.State;

namespace Aldetix.Taxonomy
{
	public class MapDataSource : AnalyticsDataSource
	{
		private const string FURNITURE_BALANCE = "furniture_bal";

		[DataProvider(FURNITURE_BALANCE)]
		private object FurnitureSelections(GameUserStateEvent gameEvent)
		{
			Dictionary<string, long> selections = new Dictionary<string, long>();
			foreach(MapObjectData data in ServiceLocator.UserState.MapObjects)
			{
				// The indexer overwrites, so a repeated key keeps the last object's selection.
				selections[data.Key] = data.CurrentSelection;
			}
			return selections;
		}
	}
}
