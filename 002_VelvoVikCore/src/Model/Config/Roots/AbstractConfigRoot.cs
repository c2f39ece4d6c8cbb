using System;

namespace VelvoVik.Core.Model.Config.Roots
{
    /// <summary>
    /// Base of the config roots: a root is copied one level deep.
    /// </summary>
    [Serializable]
    public abstract class AbstractConfigRoot : IConfigRoot
    {
        public IConfigRoot ShallowCopy()
        {
            return (IConfigRoot)MemberwiseClone();
        }
    }
}
