/*
 * Game event carrying an obstacle target and amount; Reset restores NONE and 1.
 */
using VelvoVik.Core.Event;

namespace AldeTix.Taxonomy.Tasks
{
	public class BoardObstacleEvent : IGameEvent
	{
		public void Reset()
		{
			this.ObstacleType = Target.NONE;
			this.Amount = 1;
		}

		public Target ObstacleType { get; set; }
		public int Amount { get; set; }
	}
}
