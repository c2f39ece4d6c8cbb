using System;

namespace VelvoVik.Core.Model.Config.Roots
{
    [Serializable]
    public class TimerConfig : AbstractConfigRoot
    {
        /// <summary>
        /// Seconds the loading screen stays up at least.
        /// </summary>
        public float minimumLoadScreenTime;
    }
}
