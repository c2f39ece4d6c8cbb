/*
 * Binds the scene service to a type chosen by name. It also binds a single UnitySceneAdapter that
 * every ISceneAdapter consumer shares.
 */
using System;
using VelvoVik.Core.Service.Scene;
using VelvoVik.Core.State;
using VelvoVik.Core.Service.Popup;
using VelvoVik.Core.Utilities.Attributes;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Installers
{
	[CreateAssetMenu(fileName = "SceneHandlerInstaller", menuName = "UC/Service/Installers/SceneHandlerInstaller")]
	public sealed class SceneHandlerInstaller : AbstractServiceInstaller<ISceneService, SceneHandler, SceneHandlerInstaller>
	{
		[SerializeField][SelectType(typeof(ISceneService))]			private string implementationType;
		
		protected override void BindDependencies()
		{
			base.BindDependencies();
			
			Container.Bind<ISceneAdapter>().To<UnitySceneAdapter>().AsSingle();
		}
		
		/// <summary>
		/// Replaces the generic SceneHandler with the inspector-selected type.
		/// </summary>
		protected override Type GetImplementationType() { return Type.GetType(implementationType); }
	}
}
