/*
 * Binds the sound service together with its settings, after giving the blockade and sound services
 * a shared AppInitialized token.
 */
using VelvoVik.Core.Service.Blockade;
using VelvoVik.Core.Service.Sound;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Installers
{
	[CreateAssetMenu(fileName = "SoundServiceInstaller", menuName = "UC/Service/Installers/SoundServiceInstaller")]
	public class SoundServiceInstaller : ServiceWithSettingsInstaller<ISoundService, SoundService, SoundServiceInstaller, ISoundSettings, SoundSettings>
	{
		protected override void BindDependencies()
		{
			// This token object is separate from tokens made by other installers, and both listed
			// services receive it.
			BlockadeToken factoryToken = new BlockadeToken<BlockadeType>(this, BlockadeType.AppInitialized);
			Container.BindInstance(factoryToken).WhenInjectedInto(typeof(IBlockadeService), typeof(ISoundService));
			
			base.BindDependencies();
		}
	}
}
