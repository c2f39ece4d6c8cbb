/*
 * Event dispatched after the overlay configuration has been rebuilt.
 */
using VelvoVik.Core.Event;

namespace VelvoVik.Core.Service.Config
{
    public sealed class ConfigChangeEvent : ContextlessEvent {}
}
