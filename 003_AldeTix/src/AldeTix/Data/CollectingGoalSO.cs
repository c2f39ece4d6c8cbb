/*
 * Holds editor-tuned timing and scale values for goal pieces flying to their goal icons.
 * CollectingGoalService loads one instance of this asset from Resources and hands it out through
 * GetSo.
 */
using UnityEngine;

namespace AldeTix.Data
{
    [CreateAssetMenu(fileName = "CollectingGoalSO", menuName = "Match3/CollectingGoalSO")]
    public class CollectingGoalSO : ScriptableObject
    {
        public float flyingTime = 0.55f;
        public float FinishScale = 0.85f;
        public float FlySpeedRandomnesMax = 0.4f;
        public float DetachTime = 0.2f;
        
        [Space]
        [Header("Berry")]
        public float BerryDetachFlyTime = 1f;
        public float BerryFlyToTargetTime = 1f;
        
        [Space]
        [Header("Colored bottles")]
        public float ColoredBottleDetachFlyTime = 1f;
        public float ColoredBottleDetachHeight = 0.75f;
        public float ColoredBottleFlyTime = 1.3f;
        
        
    }
}
