/*
 * Coin change event reusing the previous and current fields of HeartsChangedEvent.
 */
namespace AldeTix.Core.Service.State 
{
	public sealed class CoinsChangedEvent : HeartsChangedEvent
	{
	}
}
