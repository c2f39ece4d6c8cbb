using System.Collections.Generic;
using UnityCore.Service.Quest.Model;

namespace VelvoVik.Core.Service.Quest
{
	/// <summary>
	/// Rules which can workaround knowledge of specific quest data to help
	/// the data model service makes decisions about when the data model has changed.
	/// </summary>
	public interface IQuestModelInstanceRules
	{
		/// <summary>
		/// Return true to create a quest model for this source data.
		/// </summary>
		/// <param name="key"></param>
		/// <param name="state"></param>
		/// <param name="quest"></param>
		/// <returns></returns>
		bool CanAdd(string key, int state, IDictionary<string, object> quest);
		
		/// <summary>
		/// Return true to remove the quest model for this source data.
		/// </summary>
		/// <param name="key"></param>
		/// <param name="state"></param>
		/// <param name="quest"></param>
		/// <returns></returns>
		bool CanRemove(string key, int state, IDictionary<string, object> quest);

		/// <summary>
		/// The set of states in which a quest model is created
		/// </summary>
		/// <returns></returns>
		IEnumerable<int> GetCreateQuestStates();
		
		/// <summary>
		/// The set of states in which a quest model is removed
		/// </summary>
		/// <returns></returns>
		IEnumerable<int> GetRemoveQuestStates();
	}
}
