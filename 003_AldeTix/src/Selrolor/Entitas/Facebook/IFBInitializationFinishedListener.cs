/*
 * Callback reporting whether initialization succeeded.
 */
namespace Selrolor.Entitas.Facebook
{
    public interface IFBInitializationFinishedListener
    {
        void OnInitFinished (bool success);
    }
}
