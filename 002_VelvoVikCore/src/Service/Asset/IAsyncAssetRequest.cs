using System;
using UnityEngine;

namespace VelvoVik.Core.Service.Asset
{
	/// <summary>
	/// Represents a request to load an asset asynchronously. 
	/// </summary>
	public interface AsyncAssetRequest
	{
		/// <summary>
		/// Set by the loader when loading finishes, before InvokeCallback runs.
		/// </summary>
		UnityEngine.Object Asset { get; set; }
		string AssetPath { get; }
		Type AssetType { get; }

		void InvokeCallback();
	}

	/// <summary>
	/// Represents a request to load an asset asynchronously. 
	/// </summary>
	public interface IAsyncAssetRequest
	{
		/// <summary>
		/// Set by the loader when loading finishes, before InvokeCallback runs.
		/// </summary>
		UnityEngine.Object Asset { get; set; }
		string AssetPath { get; }
		Type AssetType { get; }

		void InvokeCallback();
	}
}
