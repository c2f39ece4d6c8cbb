/*
 * Installer asset that keeps the base installer's bindings and then adds the configured asset name
 * for the tutorial manager.
 */
namespace VelvoVik.Core.Service.Tutorial {
	using VelvoVik.Core.Service.Installers;
	using UnityEngine;
	
    [CreateAssetMenu(fileName = "TutorialManagerInstaller", menuName = "UC/Service/Installers/Tutorial Manager")]
    public sealed class TutorialManagerInstaller : AbstractServiceInstaller<ITutorialService, TutorialManager, TutorialManagerInstaller> {
        [SerializeField]
        private string configAssetName;

        protected override void BindDependencies() {
            base.BindDependencies();

            // Scoped to TutorialManager so that other string injections in the container don't
            // receive this value.
            Container.BindInstance(configAssetName)
                .WhenInjectedInto<TutorialManager>();
        }
    }
}
