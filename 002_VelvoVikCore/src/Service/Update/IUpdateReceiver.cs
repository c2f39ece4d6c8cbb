/*
 * Implemented by objects that want an update callback.
 */
namespace VelvoVik.Core.Service.Update
{
    public interface IUpdateReceiver
    {
        void OnUpdate();
    }
}
