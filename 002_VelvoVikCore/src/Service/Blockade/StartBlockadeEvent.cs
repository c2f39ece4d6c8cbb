/*
 * Event dispatched when bits become newly set in the combined blockade mask.
 */
namespace VelvoVik.Core.Service.Blockade
{
    public sealed class StartBlockadeEvent : BlockadeEvent {}
}
