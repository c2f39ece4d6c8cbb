/*
 * Zenject installer asset that binds itself as a singleton, so the container calls its Initialize.
 * Initialize walks the serialized bootables in list order, injecting each one and then calling its
 * OnBoot.
 */
using System.Collections.Generic;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Bootstrap
{
    [CreateAssetMenu(fileName = "BootstrapInstaller", menuName = "UC/Installers/BootstrapInstaller")]
    public class BootstrapInstaller : ScriptableObjectInstaller<BootstrapInstaller>, IInitializable
    {
        [SerializeField]
        private List<AbstractBootableObject> bootables;

        public override void InstallBindings()
        {
            // Binding the interfaces registers IInitializable, which is what makes Zenject call
            // Initialize.
            Container.BindInterfacesAndSelfTo<BootstrapInstaller>().FromInstance(this).AsSingle();
        }

        public void Initialize()
        {
            foreach (var bootable in bootables)
            {
                // Injection comes before OnBoot so a bootable can use its [Inject] fields inside
                // OnBoot.
                Container.Inject(bootable);
                bootable.OnBoot();
            }
        }
    }
}
