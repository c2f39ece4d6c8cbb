/*
 * Base placement event carrying the placement type string as ItemID. Reset nulls it, and
 * subclasses extend Reset to clear their own fields.
 */
using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Analytics.Events;

namespace VelvoVik.Core.Service.Placement.Events
{
    public abstract class PlacementEvent : IGameEvent, IItemIDEvent
    {
        public string ItemID { get; set; }

        public virtual void Reset()
        {
            ItemID = null;
        }
    }
}
