/*
 * Binds the quest model manager using an implementation type chosen by name in the inspector. It
 * also gives the manager the template quest models and binds the instance rules type by name.
 */
using System;
using VelvoVik.Core.Service.Quest;
using UnityEngine;
using VelvoVik.Core.Utilities.Attributes;
using UnityCore.Service.Quest.Model;

namespace VelvoVik.Core.Service.Installers
{
	[CreateAssetMenu(fileName = "QuestModelManagerInstaller", menuName = "UC/Service/Installers/QuestModelManagerInstaller")]
	public sealed class QuestModelManagerInstaller : AbstractServiceInstaller<IQuestModelManager, QuestModelManager, QuestModelManagerInstaller>
	{
		[SerializeField][SelectType(typeof(IQuestModelManager))]				private string			implementationType;
		[SerializeField][SelectType(typeof(IQuestModelInstanceRules))]			private string			questInstanceRules;
		[SerializeField]														private AbstractQuestModel[]	questInstanceTemplates;
		
		/// <summary>
		/// Type.GetType returns null when the stored name cannot be resolved. Types in other
		/// assemblies need an assembly-qualified name.
		/// </summary>
		protected override Type GetImplementationType()
		{
			return Type.GetType(implementationType);
		}
		
		protected override void BindDependencies()
		{
			base.BindDependencies();
			
			// The template array reaches only quest model manager implementations.
			Container.Bind<AbstractQuestModel[]>().FromInstance(questInstanceTemplates).WhenInjectedInto<IQuestModelManager>();
			// AsSingle makes every consumer of IQuestModelInstanceRules share one instance of the
			// named type.
			Container.Bind<IQuestModelInstanceRules>().To(Type.GetType(questInstanceRules)).AsSingle();
		}
	}
}
