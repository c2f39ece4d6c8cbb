/*
 * Binds the modular config service and its inputs. One AppInitialized blockade token goes to both
 * the blockade service, which adds it at construction, and the config service, which removes it
 * once configuration is loaded. Each root handler asset is cloned with Instantiate, so the service
 * updates copies rather than the project assets.
 */
using VelvoVik.Core.Model.Config.Roots;
using VelvoVik.Core.Service.Blockade;
using VelvoVik.Core.Service.Installers;
using System.Linq;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Config.Modular
{
    [CreateAssetMenu(fileName = "ModularConfigServiceInstaller", menuName = "UC/Service/Installers/Modular Config")]
    public class ModularConfigServiceInstaller : AbstractServiceInstaller<IConfigService, ModularConfigService, ModularConfigServiceInstaller>
    {
        [SerializeField]
        private ModularConfigService.Settings settings = default(ModularConfigService.Settings);
        [SerializeField]
        private ConfigRootHandler[] roots = null;

        protected override void BindDependencies()
        {
            base.BindDependencies();

            BlockadeToken token = new BlockadeToken<BlockadeType>(this, BlockadeType.AppInitialized);

            Container.BindInstance(token)
                     .WhenInjectedInto(typeof(IBlockadeService), typeof(IModularConfigService));

            Container.Bind<ModularConfigService.Settings>()
                     .FromInstance(settings)
                     .WhenInjectedInto<ModularConfigService>();

            Container.Bind<ConfigRootHandler>()
                     .FromMethodMultiple(context => roots.Select(Instantiate))
                     .WhenInjectedInto<ModularConfigService>();
        }
    }
}
