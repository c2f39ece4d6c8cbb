using System;
using UnityEngine;

namespace VelvoVik.Core.Service.Asset.Source
{
	/// <summary>
	/// An IAssetSource implementation that provides asset bundles.
	/// </summary>
	public interface IAssetBundleSource : IAssetSource
	{
		/// <summary>
		/// Gets the asset bundle path using the asset bundle's specified name
		/// <param name="name">The specified asset bundle's full path including any ascendants </param>
		/// <returns>The AssetBundle</returns>
		/// </summary>
		AssetBundle GetBundle(string name);
		
		/// <summary>
		/// Gets the asset bundle path using the asset manifests bundle manifest
		/// <param name="bundleManifest">The asset bundle's manifest </param>
		/// <returns>The AssetBundle</returns>
		/// </summary>
		AssetBundle GetBundle(AssetManifest.BundleManifest bundleManifest);

		/// <summary>
		/// Gets the asset bundle path using the asset bundle's specified name. If the bundle is not available,
		/// the callback will be invoked when it becomes available
		/// <param name="name">The specified asset bundle's full path including any ascendants </param>
		/// <param name="callback">The callback invoked when the request is complete </param>
		/// </summary>  
		void LoadBundleAsync(string name, Action<AssetBundle> callback);
		
		/// <summary>
		/// Releases the bundle identified by the given full path
		/// </summary>
		/// <param name="name">The specified asset bundle's full path including any ascendants </param> 		
		void ReleaseBundle(string name);
	}
}
