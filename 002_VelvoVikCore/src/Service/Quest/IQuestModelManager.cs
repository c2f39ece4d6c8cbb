using System.Collections.Generic;
using UnityCore.Service.Quest.Model;

namespace VelvoVik.Core.Service.Quest
{
	/// <summary>
	/// Provides access to quest data models derived from quest data sourced elsewhere.
	/// </summary>
	public interface IQuestModelManager : ISharedService
	{
		/// <summary>
		/// Keyed by quest key.
		/// </summary>
		IDictionary<string, IQuestModel> Quests { get; }
		
		/// <summary>
		/// Returns the quest with the key cast to T.
		/// </summary>
		T GetQuestById<T>(string key) where T : IQuestModel;
		IList<T> GetQuestsByType<T>() where T : IQuestModel;
	}
}
