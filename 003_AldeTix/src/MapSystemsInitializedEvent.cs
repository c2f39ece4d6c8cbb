/*
 * Contextless event with no data, marking that map systems are initialized.
 */
using VelvoVik.Core.Event;

public class MapSystemsInitializedEvent : ContextlessEvent
{
}
