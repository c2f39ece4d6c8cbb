/*
 * Builds asset operations through the Zenject container, so fields marked Inject are filled on
 * each new instance. Create rejects any type that does not implement IAssetOperation. The typed
 * helpers pass their arguments for the container to match against constructor parameters.
 */
using System;
using VelvoVik.Core.Service.Asset.Source;
using Zenject;

namespace VelvoVik.Core.Service.Asset.Operation
{
    public sealed class AssetOperationFactory : IFactory<Type, IAssetOperation>
    {
        [Inject]
        DiContainer container;

        public AssetOperationFactory() { }

        public IAssetOperation Create(Type type)
        {
            if (!typeof(IAssetOperation).IsAssignableFrom(type))
            {
                // For example, passing typeof(string) throws here before anything is instantiated.
                throw new Exception("Invalid type specified");
            }

            return (container.Instantiate(type) as IAssetOperation);
        }

        public DownloadAssetBundleOperation CreateDownloadAssetBundleOperation(string url, string path, Action<DownloadAssetBundleOperation> callback)
        {
            // The array supplies the url, the path and the callback for the matching constructor
            // parameters.
            return container.Instantiate<DownloadAssetBundleOperation>(new object[] { url, path, callback });
        }

        public LoadBundleAssetOperation CreateLoadBundleAssetOperation(IAsyncAssetRequest request, AssetManifest.BundleManifest bundleManifest)
        {
            return container.Instantiate<LoadBundleAssetOperation>(new object[] { request, bundleManifest });
        }
    }
}
