/*
 * Game event carrying a powerup ID string, which Reset clears to null.
 */
using VelvoVik.Core.Event;

namespace AldeTix.Taxonomy
{
	public sealed class BoardPowerupEvent : IGameEvent
	{
		public string PowerupID { get; set; }

		public void Reset()
		{
			PowerupID = null;
		}
	}
}
