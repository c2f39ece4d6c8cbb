/*
 * Holds one row of reward counts for a completed day, keyed by dayCompleteIndex. The parameterless
 * constructor leaves every amount at zero.
 */
namespace MetaSheetDataTypes {
	
	public class DayCompleteRewards {
		public int dayCompleteIndex;
		public int coins;
		public int slicer;
		public int bomb;
		public int rainbow;
		public int hammer;
		public int lives;
		public int shuffle;
		public int unlimitedLivesMinutes;

		public DayCompleteRewards() {}
		/// <summary>
		/// Copies each argument into the field of the same name, in declaration order.
		/// </summary>
		public DayCompleteRewards(int dayCompleteIndex, int coins, int slicer, int bomb, int rainbow, int hammer, int lives, int shuffle, int unlimitedLivesMinutes)
		{
			 this.dayCompleteIndex = dayCompleteIndex;
			 this.coins = coins;
			 this.slicer = slicer;
			 this.bomb = bomb;
			 this.rainbow = rainbow;
			 this.hammer = hammer;
			 this.lives = lives;
			 this.shuffle = shuffle;
			 this.unlimitedLivesMinutes = unlimitedLivesMinutes;
		}
	}
}
