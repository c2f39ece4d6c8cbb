/*
 * Extends the config retriever installer so that, once the backend client is available, every
 * config change event from it triggers an update of the config service.
 */
using VelvoVik.Core.Service;
using VelvoVik.Core.Service.Installers;
using VelvoVik.Core.Utilities;
using UnityEngine;
using Zenject;

namespace AldeTix.Core.Service.Config 
{
	[ CreateAssetMenu (fileName = "AldeTixConfigRetrieverInstaller", menuName = "AldeTix/Service/Installers/ConfigRetrieverInstaller") ]
	public class AldeTixConfigRetrieverInstaller : ConfigRetrieverInstaller,  IInitializable 
	{
		IConfigService configService;

		public override void InstallBindings () 
		{
			base.InstallBindings();
			// Binding this same instance under its interfaces includes IInitializable, which is
			// how Zenject comes to call Initialize.
			Container.BindInterfacesAndSelfTo<AldeTixConfigRetrieverInstaller>().FromInstance(this as AldeTixConfigRetrieverInstaller);
		}

		public void Initialize()
		{
			configService = Container.Resolve<IConfigService>();
			Container.Resolve<Future<gs.Client>>().WithValue( (backend) => {
				backend.OnConfigChange += OnConfigChange;
			});
		}

		void OnConfigChange(object sender, System.EventArgs e)
		{
			configService.Update();
		}
	}
}
