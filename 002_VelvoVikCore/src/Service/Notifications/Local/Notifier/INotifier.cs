namespace VelvoVik.Core.Service.Notifications.Local.Notifier
{
	/// <summary>
	/// Provides local notification functionality. Notifiers are interchangeable and support a common API.
	/// </summary>
	public interface INotifier
	{
		/// <summary>
		/// Cancels all registered notifications for the calling app.
		/// </summary>
		void CancelAllLocal();

		/// <summary>
		/// Send a notification to the device which will be displayed at the configured time.
		/// </summary>
		/// <param name="notification">Notification details</param>
		void Send(NotificationDatePair notification);
	}
}
