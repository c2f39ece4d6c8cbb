/*
 * A serializable gift box description for a board cell: whether it exists, its color, its
 * remaining lives and a big-box flag, all set by the constructor.
 */
namespace AldeTix.Ingame
{
	[System.Serializable]
	public class GiftBoxAdditionData
	{
		public bool Exists;
		public TokenColorId ColorId;
		public int Lives;
		public bool IsBigBox;

		public GiftBoxAdditionData(bool exists, TokenColorId colorId, int lives, bool isBigBox)
		{
			Exists = exists;
			ColorId = colorId;
			Lives = lives;
			IsBigBox = isBigBox;
		}
	}
}
