/*
 * A serializable per-cell record of a direction plus an optional cross-section grid index.
 */
namespace AldeTix.Ingame
{
	[System.Serializable]
	public class CrossSectionAdditionData
	{
		public Direction Direction;
		public bool HasCrossSection;
		public IntVector2 CrossSectionIndex;
	}
}
