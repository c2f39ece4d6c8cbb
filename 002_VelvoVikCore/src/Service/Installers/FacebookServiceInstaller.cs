/*
 * Makes a menu-creatable asset that installs the Facebook service through the generic inert
 * installer, with nothing added here.
 */
using UnityEngine;

namespace VelvoVik.Core.Service.Installers
{
	[CreateAssetMenu(fileName = "FacebookServiceInstaller", menuName = "UC/Service/Installers/FacebookServiceInstaller")]
	public sealed class FacebookServiceInstaller : InertServiceInstaller<FacebookServiceInstaller>
	{
	}
}
