/*
 * Game event holding goal entities; a new or reset instance has Goals set to null.
 */
using System.Collections.Generic;
using VelvoVik.Core.Event;

namespace AldeTix.Taxonomy
{
    public class GoalsSetupEvent : IGameEvent
    {
        public List<GameEntity> Goals { get; set; }

        public GoalsSetupEvent()
        {
            Goals = default;
        }

        public void Reset()
        {
            // Reset sets null rather than an empty list, so readers must check for null before
            // iterating.
            Goals = default;
        }
    }
}
