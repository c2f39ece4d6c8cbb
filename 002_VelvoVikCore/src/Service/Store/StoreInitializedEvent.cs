/*
 * Contextless signal, dispatched when the storekit reports successful initialization.
 */
using VelvoVik.Core.Event;

namespace VelvoVik.Core.Service.Store
{
    public sealed class StoreInitializedEvent : ContextlessEvent
    {
    }
}
