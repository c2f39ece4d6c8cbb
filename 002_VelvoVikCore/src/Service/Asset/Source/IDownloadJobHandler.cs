/*
 * Declares a single entry point that takes AssetBundleDownloader jobs.
 */
using VelvoVik.Core.Service.Asset;

namespace VelvoVik.Core.Service.Asset.Source
{
	public interface IDownloadJobHandler
	{
		void SubmitJob(AssetBundleDownloader.Job job);
		
	}
}
