/*
 * Declares a read-only item ID string for an analytics event.
 */
namespace VelvoVik.Core.Service.Analytics.Events
{
	public interface IItemIDEvent
	{
		string ItemID { get; }
	}
}
