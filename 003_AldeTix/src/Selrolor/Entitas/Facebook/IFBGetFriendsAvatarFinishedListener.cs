/*
 * Callback reporting success together with the id whose avatar was received.
 */
namespace Selrolor.Entitas.Facebook
{
    public interface IFBGetFriendsAvatarFinishedListener
    {
        void OnReceivedFriendsAvatar (bool success, string id);
    }
}
