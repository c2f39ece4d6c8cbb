using UnityEngine;

namespace VelvoVik.Core.Service.Asset.Operation
{
    /// <summary>
    /// Reads a file through WWW; AssetPath must be a URL WWW accepts.
    /// </summary>
    public sealed class LoadLocalAssetOperation : BaseAssetOperation
    {
        private readonly LocalAsyncAssetRequest assetRequest;
        private WWW wwwRequest;

        public LoadLocalAssetOperation(LocalAsyncAssetRequest request)
        {
            assetRequest = request;
        }

        protected override void BeginOperation()
        {
            wwwRequest = new WWW(assetRequest.AssetPath);
        }

        protected override bool UpdateOperation()
        {
            return !wwwRequest.isDone;
        }

        protected override void CompleteOperation()
        {
            // Bytes are passed on even when the request failed; check the callback for empty data.
            assetRequest.Bytes = wwwRequest.bytes;
            assetRequest.InvokeCallback();
        }
    }
}
