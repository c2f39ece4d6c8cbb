/*
 * Holds one quest row with its id, the quest ids it unlocks, its type, title, star cost, step
 * count, time and coin cost, description, chapter and icon.
 */
namespace MetaSheetDataTypes {
	
	public class Quests {
		public string questId;
		public string[] unlockQuestId;
		public string questType;
		public string title;
		public int starCost;
		public int numberOfSteps;
		public int secondsToComplete;
		public int coinsToComplete;

		public string description;
		public string chapterId;

		public string iconId;

		public Quests() {}
		/// <summary>
		/// iconId is optional and defaults to an empty string. unlockQuestId is stored as the
		/// caller's array reference, not copied.
		/// </summary>
		public Quests(string questId, string[] unlockQuestId, string questType, string title, int starCost, int numberOfSteps, int secondsToComplete, int coinsToComplete, string description, string chapterId, string iconId="")
		{
			 this.questId = questId;
			 this.unlockQuestId = unlockQuestId;
			 this.questType = questType;
			 this.title = title;
			 this.starCost = starCost;
			 this.numberOfSteps = numberOfSteps;
			 this.secondsToComplete = secondsToComplete;
			 this.coinsToComplete = coinsToComplete;

			 this.description = description;
			 this.chapterId = chapterId;

			 this.iconId = iconId;
		}
	}
}
