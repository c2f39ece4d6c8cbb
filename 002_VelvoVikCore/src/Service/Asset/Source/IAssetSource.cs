using System;
using VelvoVik.Core.Service.Asset.Operation;

namespace VelvoVik.Core.Service.Asset.Source
{
	/// <summary>
	/// Describes the properties and behaviors of a source for assets. Source is the 
	/// location from where an asset is loaded.
	/// </summary>
	public interface IAssetSource
	{
		/// <summary>
		/// To check if particular assets exist from a source. An asset source is a collection of zero or more assets.
		/// For instance a resource asset source is all the assets it can load from the Resources folder.
		/// </summary>
		/// <param name="assetPath">Full path to an asset in the AssetService eye, so this does not necessarily match the
		/// internal location of the asset within the source it aggregates.</param>
		/// <returns>True if the asset is in the source, false otherwise.</returns>
		bool Contains(string assetPath);
		
		/// <summary>
		/// To check if an asset is loaded and available to use.
		/// </summary>
		/// <param name="assetPath">Path to the asset</param>
		/// <returns>True if the asset is loaded, false otherwise.</returns>
		bool IsAssetAvailable(string assetPath);

		/// <summary>
		/// Initiates a request to load an asset asynchronously.
		/// </summary>
		/// <param name="assetPath">Path to the asset</param>
		/// <param name="callback">Method to be called when the asset is loaded.</param>
		/// <typeparam name="T">Type of asset to be loaded. If mismatch between actual asset type
		/// and this type, passed in method is called with null.</typeparam>
		/// <returns>An asset request which can be queried after the request ot check its status.</returns>
		IAsyncAssetRequest LoadAsync<T>(string assetPath, Action<T> callback) where T : UnityEngine.Object;
		
		/// <summary>
		/// Unloads assets which are no more used.
		/// </summary>
		void UnloadUnused();
	}
}
