/*
 * Receives a float loading progress value to display.
 */
namespace VelvoVik.Core.Service.Scene.Loading.Progress
{
    public interface IProgressIndicator
    {
        void UpdateProgress(float progress);
    }
}
