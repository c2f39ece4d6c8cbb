/*
 * Two-value outcome of an asset bundle download; the zero default is Success.
 */
namespace VelvoVik.Core.Event
{
	public enum AssetBundleDownloadResult
	{
		Success, 
		Fail
	}
}
