/*
 * Event dispatched when bits are cleared from the combined blockade mask.
 */
namespace VelvoVik.Core.Service.Blockade
{
    public sealed class StopBlockadeEvent : BlockadeEvent {}
}
