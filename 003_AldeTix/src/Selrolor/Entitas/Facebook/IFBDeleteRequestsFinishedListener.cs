/*
 * Callback reporting whether deleting requests succeeded.
 */
namespace Selrolor.Entitas.Facebook
{
    public interface IFBDeleteRequestsFinishedListener
    {
        void OnDeletingRequestsFinished (bool success);
    }
}
