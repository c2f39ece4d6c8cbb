/*
 * Declares a gesture handler with a validity flag, listener add and remove, and an Update call.
 */
using VelvoVik.Core.Service.Input.Notification;

namespace VelvoVik.Core.Service.Input.Handlers
{
	/// <summary>
	/// Handles input gestures.
	/// </summary>
	public interface IInputHandler
	{
		bool IsValid { get; }

		void AddListener(IInputListener listener);
		void RemoveListener(IInputListener listener);

		void Update();
	}
}
