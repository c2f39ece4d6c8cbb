/*
 * Holds tunable timing, speed and scale values for token animations in a ScriptableObject asset,
 * created from the UI/TokenOptionsSO entry of Unity's Assets > Create menu. Field initializers
 * only seed a newly created asset; values saved in an existing asset take precedence over them.
 * Fields without initializers, such as FallSpeed, FallAcceleration and BombCombineDuration, start
 * at zero until set in the Inspector.
 */
using UnityEngine;

namespace AldeTix.Data {
    [CreateAssetMenu(fileName = "TokenOptionsSO", menuName = "UI/TokenOptionsSO")]
    public class TokenOptionsSO : ScriptableObject {
        public float InputDelay = 0.25f;

        [Space]
        public float FallSpeed;

        public float FallAcceleration;

        public float CollectSqueezeAnimationDuration = 0.28f;

        public float BombCombineDuration;
        public AnimationCurve CombineAnimationCurve;

        /// <summary>
        /// Counted in whole grid rows, unlike the float fields around it.
        /// </summary>
        public int SpawningTokensOffsetInRows = 1;

        public float GridExclusionTimeAfterTokenCrushed = 0.1f;
        public float GridExclusionTimeAfterTokensCombineIntoPowerup = 0.1f;
        public float GridExclusionTimeAfterPopcornExplosion = 0.5f;

        public float SpawnFallDistance = 0.5f;

        [Space]
        [Header("Token landing setup")]
        public float LandingDistance = 0.2f;
        public float LandingBounceDuration = 0.3f;
        public float LandingSqueezeDuration = 0.1f;
        /// <summary>
        /// The x and y axes are scaled separately, so the default 1.15 by 0.93 widens the token
        /// while flattening it.
        /// </summary>
        public Vector2 LandingSquezeScale = new Vector2(1.15f, 0.93f);

        [Space]
        public float SpawnedTokenFlyDuration = 1f;
        public float SpawnedTokenGrowDuration = 0.3f;

        [Tooltip("To look natural, bomb destory time shoul be .15s longer than destroy on normal token")]
        public float BombDestroyAnimationTime = 0.4f;

        [Space]
        public Vector2 FallingScale = new Vector2(0.9f, 1.1f);
        public float FallingScaleTransitionDuration = 1f;

        [Space]
        public float JellySpreadingAnimationDuration = 0.35f;

        public float TokenShortBounceFactor = 1;
        public float TokenLongBounceFactor = 1;

        /// <summary>
        /// Header and Space only change how fields are grouped in the Inspector, not how they are
        /// serialized.
        /// </summary>
        [Header("Factors")]
        public float InputDelayFactor = 1;
        public float BombCombineDurationFactor = 1;

        public float TokenLongBounceFactorLive = 1;
        public float TokenShortBounceFactorLive = 1;

        public Vector2 LandingSqueezeScaleFactor = Vector2.one;
        public float LandingBounceDurationFactor = 1f;
    }
}
