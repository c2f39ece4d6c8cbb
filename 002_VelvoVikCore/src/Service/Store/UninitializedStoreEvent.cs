/*
 * Contextless signal that a purchase was requested before the storekit initialized.
 */
using VelvoVik.Core.Event;

namespace VelvoVik.Core.Service.Store
{
    public sealed class UninitializedStoreEvent : ContextlessEvent
    {
    }
}
