/*
 * Callback reporting whether getting requests from friends succeeded.
 */
namespace Selrolor.Entitas.Facebook
{
    public interface IFBGetRequestsFromFriendsFinishedListener
    {
        void OnGettingRequestsFromFriendsFinished (bool success);
    }
}
