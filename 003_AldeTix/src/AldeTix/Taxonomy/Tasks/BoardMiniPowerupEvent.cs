/*
 * A game event that carries a single powerup identifier string, which Reset sets back to null.
 */
using VelvoVik.Core.Event;

namespace AldeTix.Taxonomy.Tasks
{
    public class BoardMiniPowerupEvent : IGameEvent
    {
        public BoardMiniPowerupEvent()
        {
        }

        public string PowerupID { get; set; }
        
        public void Reset()
        {
            PowerupID = null;
        }
    }
}
