/*
 * A Unity component that requests a configured list of asset bundles from the asset service,
 * either in Start or when LoadBundles is called, and can unload the same list when it is
 * destroyed.
 */
namespace VelvoVik.Core.Service.Asset
{
    using Component;
    using UnityEngine;
    using Zenject;

    public sealed class AssetBundleLoader : UnityCoreBehaviour
    {
        [SerializeField]
        private bool loadImmediately;

        [SerializeField]
        private bool unloadOnDestroy;

        [SerializeField]
        private string[] bundles;

        [Inject]
        private IAssetService assetService;

        public void LoadBundles()
        {
            // Loading waits until the app reports it is initialized, and then requests each bundle
            // asynchronously with a null callback.
            WhenAppIsInitialized(() =>
            {
                foreach (var bundle in bundles)
                {
                    assetService.GetBundleAsync(bundle, null);
                }
            });
        }

        public void UnloadBundles()
        {
            foreach (var bundle in bundles)
            {
                assetService.UnloadBundle(bundle);
            }
        }

        protected override void OnDestroy()
        {
            // base.OnDestroy runs first, and the bundles are unloaded only when unloadOnDestroy is
            // set.
            base.OnDestroy();

            if (unloadOnDestroy)
            {
                UnloadBundles();
            }
        }

        private void Start()
        {
            if (loadImmediately)
            {
                LoadBundles();
            }
        }
    }
}
