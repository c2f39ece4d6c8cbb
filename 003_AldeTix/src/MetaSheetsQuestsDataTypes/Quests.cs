/*
 * Plain data record for one quest entry. It is filled either field by field after the empty
 * constructor, or all at once by the full constructor, which copies each argument into the public
 * field of the same name.
 */
namespace MetaSheetsQuestsDataTypes
{
	public class Quests
	{
		public string id;
		public string[] requirementsIds;
		public string sequenceId;
		public int cost;
		public int stepNumber;
		public int stepsTotal;
		public int secondsToFinish;
		public int chapterNumber;
		public string iconId;
		public Quests() {}
		public Quests( string id, string[] requirementsIds, string sequenceId, int cost, int stepNumber, int stepsTotal, int secondsToFinish, int chapterNumber, string iconId )
		{
			this.id = id;
			this.requirementsIds = requirementsIds;
			this.sequenceId = sequenceId;
			this.cost = cost;
			this.stepNumber = stepNumber;
			this.stepsTotal = stepsTotal;
			this.secondsToFinish = secondsToFinish;
			this.chapterNumber = chapterNumber;
			this.iconId = iconId;
		}
	}
}
