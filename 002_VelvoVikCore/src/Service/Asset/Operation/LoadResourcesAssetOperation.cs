/*
 * Loads an asset from Unity Resources by the request's path and type, without blocking. When the
 * ResourceRequest finishes, the result is stored on the request and its callback runs. The result
 * is null if Resources found nothing.
 */
using UnityEngine;

namespace VelvoVik.Core.Service.Asset.Operation
{
    public sealed class LoadResourcesAssetOperation : BaseAssetOperation
    {
        private readonly IAsyncAssetRequest assetRequest;
        private ResourceRequest resourceRequest;

        public LoadResourcesAssetOperation(IAsyncAssetRequest request)
        {
            assetRequest = request;
        }

        protected override void BeginOperation()
        {
            resourceRequest = Resources.LoadAsync(assetRequest.AssetPath, assetRequest.AssetType);
        }

        protected override bool UpdateOperation()
        {
            return !resourceRequest.isDone;
        }

        protected override void CompleteOperation()
        {
            assetRequest.Asset = resourceRequest.asset;
            assetRequest.InvokeCallback();
        }
    }
}
