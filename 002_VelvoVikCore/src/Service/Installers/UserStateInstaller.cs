/*
 * Binds the user state service to a type chosen by name, in place of DefaultUser. It also binds
 * one shared StateHandlerFactory.
 */
using System;
using VelvoVik.Core.State;
using VelvoVik.Core.Service.State;
using UnityEngine;
using Zenject;
using VelvoVik.Core.Utilities.Attributes;

namespace VelvoVik.Core.Service.Installers
{
	[CreateAssetMenu(fileName = "UserStateInstaller", menuName = "UC/Service/Installers/UserStateInstaller")]
	public sealed class UserStateInstaller : AbstractServiceInstaller<IUserStateService, DefaultUser, UserStateInstaller>
	{
		[SerializeField][SelectType(typeof(IUserStateService))]
		private string implementationType;

		protected override void BindDependencies()
		{
			base.BindDependencies();
			
			Container.Bind<StateHandlerFactory>().ToSelf().AsSingle();
		}

		/// <summary>
		/// Type.GetType returns null if the stored name cannot be resolved.
		/// </summary>
		protected override Type GetImplementationType()
		{
			return Type.GetType(implementationType);
		}
	}
}
