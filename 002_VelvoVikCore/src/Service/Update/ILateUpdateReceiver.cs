/*
 * Implemented by objects that want a late-update callback.
 */
namespace VelvoVik.Core.Service.Update
{
    public interface ILateUpdateReceiver
    {
        void OnLateUpdate();
    }
}
