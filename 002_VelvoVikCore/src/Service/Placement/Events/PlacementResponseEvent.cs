/*
 * Sent after each request with whether any handler got a placement and which configs were picked.
 * Reset sets these back to false and null.
 */
using VelvoVik.Core.Model.Config.Roots;

namespace VelvoVik.Core.Service.Placement.Events
{
    public sealed class PlacementResponseEvent : PlacementEvent
    {
        public bool Result { get; set; }
        public PlacementConfig[] Placements { get; set; }

        public override void Reset()
        {
            base.Reset();
            Result = false;
            Placements = null;
        }
    }
}
