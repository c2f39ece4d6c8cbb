/*
 * Callback interface for inbox changes: a message added, an icon or cover image downloaded, or a
 * message deleted, seen or read. Every callback except the first takes only the message
 * identifier.
 */
namespace Helpshift
{
	public interface IHelpshiftInboxDelegate
	{
		void InboxMessageAdded (HelpshiftInboxMessage message);
		void IconImageDownloaded(string messageIdentifier);
		void CoverImageDownloaded(string messageIdentifier);
		void InboxMessageDeleted(string messageIdentifier);
		void InboxMessageMarkedAsSeen (string messageIdentifier);
		void InboxMessageMarkedAsRead (string messageIdentifier);
	}
}
