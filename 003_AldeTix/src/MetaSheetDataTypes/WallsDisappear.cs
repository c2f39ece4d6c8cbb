/*
 * Holds one row pairing a wall id with a float delay.
 */
namespace MetaSheetDataTypes {
	
	public class WallsDisappear {
		public string iD;
		public float delay;

		public WallsDisappear() {}
		public WallsDisappear(string iD, float delay)
		{
			 this.iD = iD;
			 this.delay = delay;
		}
	}
}
