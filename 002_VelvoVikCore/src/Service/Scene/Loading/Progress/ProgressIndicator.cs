/*
 * Base for loading progress displays; LoadingScreen passes it the asset service's progress while
 * assets load.
 */
#region

using VelvoVik.Core.Component;

#endregion

namespace VelvoVik.Core.Service.Scene.Loading.Progress
{
    public abstract class ProgressIndicator : UnityCoreBehaviour, IProgressIndicator
    {
        public abstract void UpdateProgress(float progress);
    }
}
