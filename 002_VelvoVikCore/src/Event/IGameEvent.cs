namespace VelvoVik.Core.Event
{
	/// <summary>
	/// An interface to be implemented for events created for the GameEventManager.
	/// This was chosen instead of an abstract class to allow games extensibility
	/// over the new builtin feature set.
	/// </summary>
	public interface IGameEvent
	{
		/// <summary>
		/// Called when the event is retrieved from the event pool.  This allows the event
		/// implementation to be recycled with its current state intact.  It is required
		/// that all expected event state wound set to it's default here.
		/// </summary>
		void Reset();
	}
}
