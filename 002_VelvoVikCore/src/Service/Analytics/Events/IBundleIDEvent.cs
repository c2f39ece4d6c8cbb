/*
 * Declares a read-only bundle ID string for an analytics event.
 */
namespace VelvoVik.Core.Service.Analytics.Events
{
	public interface IBundleIDEvent
	{
    	string BundleID { get; }
    }
}
