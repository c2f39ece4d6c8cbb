using VelvoVik.Core.Event;

namespace VelvoVik.Core.Service.Event.Invocation
{
	/// <summary>
	/// Behavior describes a class that knows how to invoke a target
	/// object with a new event.
	/// </summary>
	public interface Invoker
	{
		/// <summary>
		/// Used to match handlers on removal.
		/// </summary>
		object Target { get; }
		void Invoke(IGameEvent gameEvent);
	}
	
}
