/*
 * Starts no load and reports finished on its first update. CompleteOperation only fires the
 * callback with whatever Asset the request already holds.
 */
namespace VelvoVik.Core.Service.Asset.Operation
{
    public sealed class LoadDatabaseAssetOperation : BaseAssetOperation
    {
        private readonly IAsyncAssetRequest assetRequest;

        public LoadDatabaseAssetOperation(IAsyncAssetRequest request)
        {
            assetRequest = request;
        }

        protected override void BeginOperation()
        {
        }

        protected override bool UpdateOperation()
        {
            return false;
        }

        protected override void CompleteOperation()
        {
            assetRequest.InvokeCallback();
        }
    }
}
