/*
 * Installer asset that binds IInjectingFactory to one shared InjectingFactory, whose DiContainer
 * field Zenject then injects.
 */
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Component.DI
{
    [CreateAssetMenu(fileName = "InjectingFactoryInstaller", menuName = "UC/Installers/InjectingFactoryInstaller")]
    public class InjectingFactoryInstaller : ScriptableObjectInstaller
    {
        public override void InstallBindings()
        {
            Container.Bind<IInjectingFactory>().To<InjectingFactory>().AsSingle();
        }
    }
}
