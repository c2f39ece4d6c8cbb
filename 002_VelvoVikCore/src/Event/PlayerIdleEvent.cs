/*
 * Game event carrying an idle flag, which Reset sets to false.
 */
namespace VelvoVik.Core.Event
{
	public sealed class PlayerIdleEvent : IGameEvent
	{
		public bool Idle { get; set; }
		
		public void Reset()
		{
			this.Idle = false;
		}
	}
}
