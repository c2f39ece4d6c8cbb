/*
 * Empty class that declares no members.
 */
namespace VelvoVik.Core.Service.Placement
{
    public class PlacementType
    {
    }
}
