using System;
using notifications.api;

namespace VelvoVik.Core.Service.Notifications.Local
{
	/// <summary>
	/// For controlling notifications sent closets to the user. This interface is rarely
	/// used outside of the notification service.
	/// </summary>
	public interface INotification
	{
		/// <summary>
		/// The unique identifier for this notification
		/// </summary>
        string ID { get; }

		/// <summary>
		/// True if this notification can be queued, false otherwise
		/// </summary>
        bool CanQueue { get; }

		/// <summary>
		/// The configuration for this notification to be used on iOS. All data except the send time
		/// is provided.
		/// </summary>
        IOSMessage IOS { get; }

		/// <summary>
		/// The configuration for this notification to be used on Android. All data except the send time
		/// is provided.
		/// </summary>
        AndroidMessage Android { get; }


		/// <summary>
		/// Splitting this part off to make testing notification logic but ultimately this is not rocket science
		/// </summary>
		DateTime GetInitialQueueTime( DateTime now );
	}
}
