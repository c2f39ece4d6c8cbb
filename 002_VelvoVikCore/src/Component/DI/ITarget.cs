namespace VelvoVik.Core.Component.DI
{
    /// <summary>
    /// Marks a type that UnityObjectInstaller bindings may be restricted to.
    /// </summary>
    public interface ITarget
    {
    }
}
