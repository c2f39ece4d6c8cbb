/*
 * An asset type, creatable from Unity's Create menu, that handles the TimerConfig config root.
 */
using VelvoVik.Core.Model.Config.Roots;
using VelvoVik.Core.Service.Config.Modular;
using UnityEngine;

namespace VelvoVik.Core.Service.Scene {
	[CreateAssetMenu(fileName = "TimerConfig", menuName = "UC/Config/Roots/Timers")]
	public class TimerConfigHandler : ConfigRootHandler<TimerConfig> { }
}
