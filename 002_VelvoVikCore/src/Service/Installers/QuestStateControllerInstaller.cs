/*
 * Binds the quest state controller using an implementation type chosen by name. It binds the
 * change-rules type as one shared instance together with the service.
 */
using System;
using VelvoVik.Core.Service.Quest;
using UnityEngine;
using Zenject;
using VelvoVik.Core.Utilities.Attributes;

namespace VelvoVik.Core.Service.Installers
{
	[CreateAssetMenu(fileName = "QuestStateControllerInstaller", menuName = "UC/Service/Installers/QuestStateControllerInstaller")]
	public sealed class QuestStateControllerInstaller : AbstractServiceInstaller<IQuestStateController, QuestStateController, QuestStateControllerInstaller>
	{
		[SerializeField][SelectType(typeof(IQuestStateController))]				private string	implementationType;
		[SerializeField][SelectType(typeof(IQuestStateChangeRules))]			private string	rulesType;
		
		protected override Type GetImplementationType() { return Type.GetType(implementationType); }
		
		/// <summary>
		/// The rules binding is added right after the base service binding, inside BindService
		/// rather than BindDependencies.
		/// </summary>
		protected override void BindService()
		{
			base.BindService();
			
			Container.Bind<IQuestStateChangeRules>().To(Type.GetType(rulesType)).AsSingle();
		}
	}
}
