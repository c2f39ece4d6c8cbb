/*
 * Declares a read-only social referrer string for an analytics event.
 */
namespace VelvoVik.Core.Service.Analytics.Events
{
	public interface ISocialReferrerEvent
	{
    	string SocialReferrer { get; }
	}
}
