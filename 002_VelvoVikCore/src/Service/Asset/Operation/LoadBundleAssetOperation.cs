/*
 * Loads one asset out of a bundle. BeginOperation gets the bundle from the asset service by
 * manifest and starts LoadAssetAsync with the requested type. If the bundle is null, it cancels
 * instead. CompleteOperation stores the result and invokes the request's callback.
 */
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Asset.Operation
{
    public sealed class LoadBundleAssetOperation : BaseAssetOperation
    {
        [Inject]
        IAssetService assetService;

        private readonly IAsyncAssetRequest assetRequest;
        private readonly AssetManifest.BundleManifest bundleManifest;

        private AssetBundleRequest resourceRequest;

        public LoadBundleAssetOperation(IAsyncAssetRequest request, AssetManifest.BundleManifest bundleManifest)
        {
            assetRequest = request;
            this.bundleManifest = bundleManifest;
        }

        protected override void BeginOperation()
        {
            // The asset name is the part after the last slash: "ui/icons/star" gives "star". With
            // no slash, LastIndexOf returns -1 and Substring(0) keeps the whole path.
            int index = assetRequest.AssetPath.LastIndexOf("/");
            string assetName = assetRequest.AssetPath.Substring(index + 1);

            AssetBundle bundle = assetService.GetBundle(bundleManifest);

            if ((assetRequest != null) && (bundle != null))
            {
                resourceRequest = bundle.LoadAssetAsync(assetName, assetRequest.AssetType);
            }
            else
            {
                // After Cancel, Update no longer calls UpdateOperation, so resourceRequest stays
                // null and CompleteOperation stores a null asset.
                Cancel();
            }
        }

        protected override bool UpdateOperation()
        {
            return !resourceRequest.isDone;
        }

        protected override void CompleteOperation()
        {
            assetRequest.Asset = resourceRequest != null ? resourceRequest.asset : null;
            assetRequest.InvokeCallback();
        }
    }
}
