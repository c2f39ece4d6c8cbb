/*
 * Where a timebox event came from: local, remote or debug.
 */
namespace VelvoVik.Core.Service.Timebox
{
    public enum TimeboxEventSource
    {
        Local,
        Remote,
        Debug
    }
}
