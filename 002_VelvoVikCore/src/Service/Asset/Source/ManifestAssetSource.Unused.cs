using System.Linq;

namespace VelvoVik.Core.Service.Asset.Source {
  public sealed partial class ManifestAssetSource {
    /// <summary>
    /// Queues the unload of every loaded bundle that nothing references any more.
    /// </summary>
    public void UnloadUnused() {
      foreach (var bundle in bundles.Values.Where(info => info.referenceCount <= 0).ToList()) {
        QueueUnload(bundle.manifest);
      }
    }
  }
}
