using VelvoVik.Core.Model.Config.Roots;
using UnityEngine;

namespace AldeTix.Core.Service.Config 
{
	/**
	 *	Server side config that controls the sequence of level difficulties.
	 * 	Corresponding to GS config key "level-order-config".
	 */

	[System.Serializable]
	public class LevelDifficultyConfig : AbstractConfigRoot
	{
		/// <summary>
		/// Array order is the difficulty sequence, so position carries the meaning.
		/// </summary>
		public LevelDifficulty[] difficultyOrder;
	}

}
