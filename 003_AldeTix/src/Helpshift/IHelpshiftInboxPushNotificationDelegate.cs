/*
 * Receives the identifier of an inbox message whose push notification was clicked.
 */
namespace Helpshift
{
	public interface IHelpshiftInboxPushNotificationDelegate
	{
		void OnInboxMessagePushNotificationClicked(string messageIdentifier);
    }
}
