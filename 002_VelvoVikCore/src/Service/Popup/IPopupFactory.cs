/*
 * Declares a scriptable factory of popup definitions keyed by int, creating popup objects as
 * futures from a config and looking up definitions by type.
 */
using VelvoVik.Core.Service.Popup.Config;
using VelvoVik.Core.Service.Popup.Popups;
using VelvoVik.Core.Utilities;
using VelvoVik.Core.Utilities.Factory;

namespace VelvoVik.Core.Service.Popup
{
	public interface IPopupFactory : IScriptableFactory<int, PopupDefinition>
	{
		Future<UnityEngine.GameObject> Create(PopupConfig config);
		IPopupDefinition GetDefinitionByType(int type);
	}
}
