/*
 * Serializable config root carrying the continue-game balancing entries as a plain array.
 */
using VelvoVik.Core.Model.Config.Roots;
using UnityEngine;

namespace AldeTix.Core.Service.Config 
{
	 [System.Serializable]
    public class ContinueGameDataBalancing : AbstractConfigRoot
    {
        public ContinueGameDataBalancingData[] data;
    }    
}
