/*
 * Menu-creatable asset that serves FacebookConfig as a config root; all behavior comes from
 * ConfigRootHandler.
 */
using UnityEngine;
using VelvoVik.Core.Model.Config.Roots;
using VelvoVik.Core.Service.Config.Modular;

namespace VelvoVik.Core.Service.Facebook
{
	[CreateAssetMenu(fileName = "FacebookConfig", menuName = "UC/Config/Roots/Facebook")]
	public class FacebookConfigHandler : ConfigRootHandler<FacebookConfig>
	{
	}
}
