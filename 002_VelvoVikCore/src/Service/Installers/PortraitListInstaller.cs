/*
 * Binds the serialized PortraitList asset as one shared instance. It derives from the plain
 * ScriptableObjectInstaller, so it binds no service.
 */
using UnityEngine;
using Zenject;
using VelvoVik.Core.Service.PVP;

namespace VelvoVik.Core.Service.Installers
{
	[CreateAssetMenu(fileName = "PortraitListInstaller", menuName = "UC/Service/Installers/PortraitListInstaller")]
	public class PortraitListInstaller : ScriptableObjectInstaller
	{
		public PortraitList portraitList;

		public override void InstallBindings()
		{
			Container.Bind<PortraitList>().FromInstance(portraitList).AsSingle();
		}
	}
}
