/*
 * Installs the asset loader and its object graph. It binds the manifest aggregator and bundle path
 * builder chosen in the inspector, the operation handler and factory, two bundle directories with
 * their root paths, the downloader and a manifest-based asset source.
 */
using System;
using System.IO;
using VelvoVik.Core.Service.Asset;
using VelvoVik.Core.Service.Asset.Operation;
using VelvoVik.Core.Service.Asset.Source;
using VelvoVik.Core.Service.Asset.Source.Directory;
using VelvoVik.Core.Utilities.Attributes;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Installers
{
	[CreateAssetMenu(fileName= "AssetLoaderInstaller", menuName= "UC/Service/Installers/AssetLoaderInstaller")]

	public class AssetLoaderInstaller : AbstractServiceInstaller<IAssetService, AssetLoader, AssetLoaderInstaller>
	{
		[SerializeField, SelectType(typeof(AssetBundlePathBuilder))]
		private string assetBundlePathBuilderType;
        private class OperationFactory : PlaceholderFactory<Type, IAssetOperation>
        {
        }

        [SerializeField, SelectType(typeof(ManifestAggregator))]
		private string aggregatorType;

		protected override void BindDependencies() {
			base.BindDependencies();

			// The aggregator's concrete class comes from the type name set in the inspector.
			Container.Bind<ManifestAggregator>().To(Type.GetType(aggregatorType)).AsSingle();

			Type assetBundleBuilderType = Type.GetType(assetBundlePathBuilderType);
			// The chosen builder type is bound to itself as a singleton.
			Container.Bind(assetBundleBuilderType).ToSelf().AsSingle();
			// When the choice is a subclass, requests for the base type resolve to that same
			// singleton. When it is the base type itself, the binding above already covers it.
			if (assetBundleBuilderType != typeof(AssetBundlePathBuilder))
				Container.Bind<AssetBundlePathBuilder>().To(assetBundleBuilderType).FromResolve();

			Container.Bind<AssetOperationHandler>().ToSelf().AsSingle();

			// For example, this gives persistentDataPath/AssetBundles. This string reaches only
			// AssetBundleDataDirectory.
			Container.Bind<string>().FromInstance(Path.Combine(Application.persistentDataPath, "AssetBundles"))
				.WhenInjectedInto<AssetBundleDataDirectory>();
			Container.Bind<AssetBundleDataDirectory>().ToSelf().AsSingle();

			// The streaming directory gets streamingAssetsPath/AssetBundles.
			Container.Bind<string>().FromInstance(System.IO.Path.Combine(Application.streamingAssetsPath, "AssetBundles"))
				.WhenInjectedInto<AssetBundleStreamingDirectory>();
			Container.Bind<AssetBundleStreamingDirectory>().ToSelf().AsSingle();

			Container.Bind<AssetOperationFactory>().ToSelf().AsSingle();

			// The downloader's AssetBundleDirectory is the data-directory singleton, resolved
			// rather than newly made.
			Container.Bind<AssetBundleDirectory>().To<AssetBundleDataDirectory>().FromResolve()
				.WhenInjectedInto<AssetBundleDownloader>();
			Container.Bind<AssetBundleDownloader>().ToSelf().AsSingle();

			Container.Bind<IAssetSource>().To<ManifestAssetSource>().AsSingle();
		}
	}
}
