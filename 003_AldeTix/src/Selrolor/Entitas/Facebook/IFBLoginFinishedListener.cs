/*
 * Callback reporting whether login succeeded.
 */
namespace Selrolor.Entitas.Facebook
{
    public interface IFBLoginFinishedListener
    {
        void OnLoginFinished (bool success);
    }
}
