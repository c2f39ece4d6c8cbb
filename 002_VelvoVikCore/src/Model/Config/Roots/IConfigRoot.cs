namespace VelvoVik.Core.Model.Config.Roots
{
    /// <summary>
    /// Copies are one level deep, so nested objects stay shared with the original.
    /// </summary>
    public interface IConfigRoot
    {
        /// <summary>
        /// Returns depth-1 copy of this root
        /// </summary>
        /// <returns>New instance of root type and properties of this root</returns>
        IConfigRoot ShallowCopy();
    }
}
