/*
 * Does no work and reports finished on its first update, so completing it only releases the
 * follow-on operations added to it.
 */
namespace VelvoVik.Core.Service.Asset.Operation
{
    public sealed class NullAssetOperation : BaseAssetOperation
    {
        public NullAssetOperation() { }

        protected override void BeginOperation()
        {
        }

        protected override bool UpdateOperation()
        {
            return false;
        }

        protected override void CompleteOperation()
        {
        }
    }
}
