/*
 * Config root asset for NotificationsConfig, which supplies the scheduler's queue window and
 * allowed local IDs.
 */
using VelvoVik.Core.Model.Config.Roots;
using VelvoVik.Core.Service.Config.Modular;
using UnityEngine;

namespace VelvoVik.Core.Service.Notifications
{
	[CreateAssetMenu(fileName = "NotificationsConfig", menuName = "UC/Config/Roots/Notifications")]
	public class NotificationsConfigHandler : ConfigRootHandler<NotificationsConfig>
	{
	}
}
