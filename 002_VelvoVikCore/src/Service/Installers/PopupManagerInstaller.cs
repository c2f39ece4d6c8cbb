/*
 * Binds the popup factory and the popup container that the popup manager depends on. The container
 * is reused from the scene when one exists and otherwise built from a prefab.
 */
using VelvoVik.Core.Service.Popup;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Installers
{
	[CreateAssetMenu(fileName = "PopupManagerInstaller", menuName = "UC/Service/Installers/PopupManagerInstaller")]
	public class PopupManagerInstaller : AbstractServiceInstaller<IPopupService, PopupManager, PopupManagerInstaller>
	{
		[SerializeField]						private PopupFactory		factory;
		[SerializeField]						private GameObject			persistentCanvas;
		
		protected override void BindDependencies()
		{
			base.BindDependencies();
			
			// No scope is set, so each resolution clones the factory asset with Instantiate and
			// injects the copy.
			Container.Bind<IPopupFactory>().FromMethod(context =>
			{
				IPopupFactory instance = Instantiate(factory);
				Container.Inject(instance);
				return instance;
			});
			
			BindPopupContainer();
		}
		
		/// <summary>
		/// Virtual, so subclasses can supply the container another way.
		/// </summary>
		protected virtual void BindPopupContainer()
		{
			// The scene search happens once, at install time, not when the container is resolved.
			var container = Object.FindObjectOfType<PopupContainer>();
			if(container != null)
			{
				Container.Bind<PopupContainer>().FromInstance(container).AsSingle().NonLazy();
			}
			else
			{
				// If no container is in the scene, the persistentCanvas prefab is instantiated and
				// its PopupContainer component is used. AsSingle with NonLazy creates it once,
				// during startup.
				Container.Bind<PopupContainer>().FromMethod(context =>
				{
					return Container.InstantiatePrefabForComponent<PopupContainer>(persistentCanvas);
				}).AsSingle().NonLazy();
			}
		}
	}
}
