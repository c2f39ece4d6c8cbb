/*
 * Game event carrying a paused flag, which Reset clears to false.
 */
namespace VelvoVik.Core.Event
{
	public class ApplicationPauseEvent : IGameEvent
	{
	    public bool paused;

	    public void Reset()
	    {
	        paused = false;
	    }
	}	
}
