/*
 * Exposes level, room and round values for purchases as untyped objects.
 */
namespace VelvoVik.Core.Service.Store
{
    public interface IPurchaseDataSource
    {
        object LevelCD { get; }
        object RoomID { get; }
        object RoundID { get; }
    }
}
