/*
 * Binds the store service's item provider and hands it the serialized Android license key string.
 */
using VelvoVik.Core.Service.Store;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Installers
{
	[CreateAssetMenu(fileName = "StoreManagerInstaller", menuName = "UC/Service/Installers/StoreManagerInstaller")]
	public sealed class StoreManagerInstaller : AbstractServiceInstaller<IStoreService, StoreManager, StoreManagerInstaller>
	{
		[SerializeField]					private string androidLicenseKey;
		
		protected override void BindDependencies()
		{
			string key = androidLicenseKey;
			
			// No scope is set, so each injection into a store service builds a new
			// StoreItemProvider.
			Container.Bind<IStoreItemProvider>().To<StoreItemProvider>().WhenInjectedInto<IStoreService>();
			// Bound by type string, so any string dependency of a store service receives this key.
			Container.BindInstance(key).WhenInjectedInto<IStoreService>();
			
			base.BindDependencies();
		}
	}
}
