using System;
using VelvoVik.Core.Service.Async;
using VelvoVik.Core.Utilities.Attributes;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Installers
{
	[CreateAssetMenu(fileName= "AsyncExecutorInstaller", menuName= "UC/Service/Installers/AsyncExecutorInstaller")]
	public sealed class AsyncExecutorInstaller : AbstractServiceInstaller<IAsyncService, AsyncExecutor, AsyncExecutorInstaller>
	{
		[SerializeField, SelectType(typeof (IAsyncService))]
		private string implementationType;

		protected override void BindDependencies() {
			base.BindDependencies();
			// The runner is a component on a new GameObject named CoroutineRunner, created once
			// because of AsSingle.
			Container.Bind<ICoroutineRunner>().To<CoroutineRunner>().FromNewComponentOn(context => {
				GameObject obj = new GameObject("CoroutineRunner");
				if (Application.isPlaying) { // Keep alive if designated directly from project
					GameObject.DontDestroyOnLoad(obj);
				}

				return obj;
			}).AsSingle();
		}

		/// <summary>
		/// The inspector-chosen type replaces AsyncExecutor as the service implementation.
		/// </summary>
		protected override Type GetImplementationType() {
			return Type.GetType(implementationType);
		}
	}
}
