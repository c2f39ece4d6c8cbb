/*
 * Callback reporting success together with the fetched user id.
 */
namespace Selrolor.Entitas.Facebook
{
    public interface IFBFetchUserIdListener
    {
        void OnFetchedUserId(bool success, string id);
    }
}
