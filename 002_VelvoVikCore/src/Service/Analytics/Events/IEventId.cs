/*
 * Declares a read-only event id string for an analytics event.
 */
namespace VelvoVik.Core.Service.Analytics.Events
{
	public interface IEventId
	{
    	string EventId { get; }
	}
}
