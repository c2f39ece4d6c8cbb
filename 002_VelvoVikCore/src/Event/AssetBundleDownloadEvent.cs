/*
 * Game event reporting a bundle download operation and its result; Reset sets the result to Fail
 * and drops the operation reference.
 */
using VelvoVik.Core.Service.Asset.Operation;

namespace VelvoVik.Core.Event
{
	public sealed class AssetBundleDownloadEvent : IGameEvent
	{
	    public DownloadAssetBundleOperation Operation { get; set; }
	    public AssetBundleDownloadResult Result { get; set; }
	    

	    public void Reset()
	    {
	        this.Result = AssetBundleDownloadResult.Fail;
	        this.Operation = null;
	    }	
	}
}
