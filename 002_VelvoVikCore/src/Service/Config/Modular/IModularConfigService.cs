namespace VelvoVik.Core.Service.Config.Modular
{
    /// <summary>
    /// A config service whose roots come from ConfigRootHandler assets.
    /// </summary>
    public interface IModularConfigService : IConfigService
    {
    }
}
