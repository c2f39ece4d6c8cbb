/*
 * Sent with the placement type as ItemID before any handler is checked.
 */
namespace VelvoVik.Core.Service.Placement.Events
{
    public sealed class PlacementRequestEvent : PlacementEvent
    {
    }
}
