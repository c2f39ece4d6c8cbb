/*
 * Lists (color index, token count) pairs that LevelDataSource.TrackMatch reads; Reset nulls the
 * list.
 */
using System.Collections.Generic;
using VelvoVik.Core.Event;
using VelvoVik.Core.Model.Data;

namespace AldeTix.Taxonomy
{
	public class TokenCollapseEvent : IGameEvent
	{
		public List<Tuple<int, int>> ColorCounts { get; set; }

		public void Reset ()
		{
			ColorCounts = null;
		}
	}
}
