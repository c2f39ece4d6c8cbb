/*
 * Empty marker type that names the constant source for event-name pickers.
 */
using VelvoVik.Core.Model.Data;

namespace VelvoVik.Core.Service.Timebox
{
    public class TimeboxEventType : IConstantSource
    {
    }
}
