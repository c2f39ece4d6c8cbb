/*
 * Creates the configured input handlers from their stored type names and keeps the ones that
 * report themselves valid. The resulting list is handed only to the concrete InputService.
 */
using VelvoVik.Core.Service.Input;
using VelvoVik.Core.Service.Input.Handlers;
using VelvoVik.Core.Utilities;
using VelvoVik.Core.Utilities.Attributes;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Zenject;

namespace VelvoVik.Core.Service.Installers
{
	[CreateAssetMenu(fileName = "InputServiceInstaller", menuName = "UC/Service/Installers/InputServiceInstaller")]
	public class InputServiceInstaller : AbstractServiceInstaller<IInputService, InputService, InputServiceInstaller>
	{
		[SerializeField][SelectType(typeof(IInputHandler))]		private string[] handlerTypes;

		protected override void BindDependencies()
		{
			base.BindDependencies();
			var handlers = Reflection
				.InstantiateAll<IInputHandler>(handlerTypes)
				.Where(handler => handler.IsValid);

			// ToList forces creation and filtering now, during install. Handlers are built once
			// here, and if none pass, an empty list is bound.
			Container
				.Bind<List<IInputHandler>>()
				.FromInstance(handlers.ToList())
				.WhenInjectedInto<InputService>();
		}
	}
}
