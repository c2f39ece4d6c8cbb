/*
 * Binds the quest tracking controller to a type chosen by name in the inspector instead of the
 * generic default.
 */
using VelvoVik.Core.Service.Quest;
using VelvoVik.Core.Utilities.Attributes;
using System;
using UnityEngine;

namespace VelvoVik.Core.Service.Installers
{
	[CreateAssetMenu(fileName = "QuestTrackingControllerInstaller", menuName = "UC/Service/Installers/QuestTrackingControllerInstaller")]
	public sealed class QuestTrackingControllerInstaller : AbstractServiceInstaller<IQuestTrackingController, QuestTrackingController, QuestTrackingControllerInstaller>
	{
		[SerializeField][SelectType(typeof(IQuestTrackingController))] private string implementationType;

		/// <summary>
		/// Resolves the stored name with Type.GetType, which returns null for an unknown name.
		/// </summary>
		protected override Type GetImplementationType() { return Type.GetType(implementationType); }
	}
}
