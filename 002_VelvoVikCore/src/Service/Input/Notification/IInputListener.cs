using VelvoVik.Core.Service.Input.Notification;

namespace VelvoVik.Core.Service.Input.Notification
{
	/// <summary>
	/// Implemented by listeners who want to be notified of input events.
	/// </summary>
	public interface IInputListener
	{
		/// <summary>
		/// Called when input occurs.
		/// </summary>
		void Notify();
	}
}
