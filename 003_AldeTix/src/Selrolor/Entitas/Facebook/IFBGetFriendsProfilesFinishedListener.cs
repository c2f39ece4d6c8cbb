/*
 * Callback reporting whether fetching friends' profiles succeeded.
 */
namespace Selrolor.Entitas.Facebook
{
    public interface IFBGetFriendsProfilesFinishedListener
    {
        void OnGetFriendsProfilesFinished (bool success);
    }
}
