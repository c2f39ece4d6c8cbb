using System.Collections.Generic;

namespace VelvoVik.Core.Service.Quest
{
	/// <summary>
	/// To be implemented by another class that contains access to data
	/// knowledgeable with custom calculations for the state of a quest
	/// </summary>
	public interface IQuestStateChangeRules
	{
		/// <summary>
		/// Called to check if the quest controller should attempt to switch a quest to its activate state
		/// </summary>
		/// <returns></returns>
		bool CanActivate(string key, IDictionary<string, object> quest);
		/// <summary>
		/// Called to check if the quest controller should attempt to switch a quest to its complete state
		/// </summary>
		/// <returns></returns>
		bool CanComplete(string key, IDictionary<string, object> quest);
		/// <summary>
		/// Called to check if the quest controller should attempt to switch a quest to its reset state
		/// </summary>
		/// <returns></returns>
		bool CanReset(string key, IDictionary<string, object> quest);
	}
}
