/*
 * Declares a read-only 64-bit amount for an analytics event.
 */
namespace VelvoVik.Core.Service.Analytics.Events
{
    public interface IAmountEvent
   	{
    	long Amount { get; }
    }
}
