/*
 * Implemented by objects that want a fixed-update callback.
 */
namespace VelvoVik.Core.Service.Update
{
    public interface IFixedUpdateReceiver
    {
        void OnFixedUpdate();
    }
}
