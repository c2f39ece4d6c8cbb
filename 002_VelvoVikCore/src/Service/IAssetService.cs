/*
 * Declares the shared asset service: load start and end events carrying a string, a completion
 * event, progress and loading state, a manifest aggregator, path and availability checks, typed
 * loads returned as a Future, and bundle access and unloading.
 */
using System;
using VelvoVik.Core.Service.Asset;
using VelvoVik.Core.Service.Asset.Source;
using VelvoVik.Core.Utilities;
using UnityEngine;

namespace VelvoVik.Core.Service
{
	public interface IAssetService : ISharedService
	{
		event Action<string> OnLoadStart;
		event Action<string> OnLoadEnd;
		event Action OnComplete;

		float Progress { get; }
		bool IsLoading { get; }
		ManifestAggregator Aggregator { get; }

		void UnloadUnusedAssets();
		bool IsValidPath(string path);
		bool IsAssetAvailable(string name);
		Future<T> Load<T>(string assetPath) where T : UnityEngine.Object;

		/// <summary>
		/// The synchronous bundle lookups are marked obsolete with the error flag false, so callers
		/// get a warning rather than a build error.
		/// </summary>
		[Obsolete("Replaced by GetBundleAsync.", false)]
		AssetBundle GetBundle(string name);

		[Obsolete("Replaced by GetBundleAsync.", false)]
		AssetBundle GetBundle(AssetManifest.BundleManifest bundleManifest);

		void GetBundleAsync(string name, Action<AssetBundle> callback);
		void UnloadBundle(string name);
	}
}
