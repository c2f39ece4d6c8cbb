/*
 * Game event carrying previous and current values; Reset zeroes both.
 */
using VelvoVik.Core.Event;

namespace AldeTix.Core.Service.State 
{	
	public class HeartsChangedEvent : IGameEvent
	{
		public long previous;
		public long current;

		public void Reset()
		{
			previous = 0;
			current = 0;
		}
	}
}
