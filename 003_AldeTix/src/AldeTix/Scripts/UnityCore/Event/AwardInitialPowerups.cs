/*
 * Empty ContextlessEvent subclass; listeners identify the event by its type alone.
 */
using VelvoVik.Core.Event;

namespace AldeTix.Scripts.UnityCore.Event
{
	public class AwardInitialPowerups : ContextlessEvent
	{
	}
}
