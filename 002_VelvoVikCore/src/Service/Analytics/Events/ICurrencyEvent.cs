/*
 * Declares a read-only currency string for an analytics event.
 */
namespace VelvoVik.Core.Service.Analytics.Events
{
	public interface ICurrencyEvent
	{
    	string Currency { get; }
	}
}
