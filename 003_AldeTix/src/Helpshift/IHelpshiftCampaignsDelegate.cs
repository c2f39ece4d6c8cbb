/*
 * Receives the count of unread messages through a single callback.
 */
namespace Helpshift
{
	public interface IHelpshiftCampaignsDelegate 
	{
		void didReceiveUnreadMessagesCount (int count);
    }
}
