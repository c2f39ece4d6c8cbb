/*
 * Stores editor-tuned coin scales, spin and flight timing for a level-complete animation as a
 * ScriptableObject asset.
 */
using UnityEngine;

namespace AldeTix.Data
{
    [CreateAssetMenu(fileName = "LevelCompleteSO", menuName = "SO/LevelCompleteSO")]
    public class LevelCompleteSO : ScriptableObject
    {
        public Vector3 CoinStartScale;
        public Vector3 CoinFinalScale;
        public Vector3 CoinGrowScale;
        public int CoinRotation = 720;
        [Space]
        public float CoinFlyDuration = 1f;
        /// <summary>
        /// Five default entries, evenly spaced from 0 to 1.
        /// </summary>
        public float[] AdditionalCoinSpeedVariants = {0, 0.25f, 0.5f, 0.75f, 1};
        
        public float DurationOfCometFromHudFlight = 0.5f;
    }
}
