/*
 * Progress indicator whose UpdateProgress ignores every value it is given.
 */
#region

using VelvoVik.Core.Component;

#endregion

namespace VelvoVik.Core.Service.Scene.Loading.Progress
{
    public class IndependentProgressIndicator : ProgressIndicator
    {
        public override void UpdateProgress(float progress)
        {
        }
    }
}
