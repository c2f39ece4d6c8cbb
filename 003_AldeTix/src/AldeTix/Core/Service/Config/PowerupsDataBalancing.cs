/*
 * Two serializable config roots, wrapping arrays of booster and of powerup balancing entries
 * respectively.
 */
using VelvoVik.Core.Model.Config.Roots;
using UnityEngine;

namespace AldeTix.Core.Service.Config 
{
	[System.Serializable]
	public class BoostersDataBalancing : AbstractConfigRoot 
	{
		public BoostersDataBalancingData[] data;
	}

	[System.Serializable]
	public class PowerupsDataBalancing : AbstractConfigRoot
	{
		public PowerupsDataBalancingData[] data;
	}

}
