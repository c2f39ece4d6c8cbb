/*
 * Holds tuning values for token, powerup, booster, reshuffle and framerate effects, with one
 * static instance of each nested settings class. Each class keeps its ScriptableObject assets in
 * static fields, and Init swaps the loaded asset in. Most properties multiply an asset base value
 * by a public factor field that other code can change at runtime. ResetFactors sets the factors
 * back to values stored in the asset or to fixed constants, depending on the class. Initialize
 * runs the Init calls at startup.
 */
using DG.Tweening;
using AldeTix;
using AldeTix.Data;
using UnityEngine;

public static class SettingsService
{
    /// <summary>
    /// BeforeSceneLoad runs this once at startup, before the first scene loads. Ten settings
    /// objects are initialised here; FallingDelays is not one of them and keeps its CreateInstance
    /// assets until something calls its Init.
    /// </summary>
    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
    public static void Initialize()
    {
        // Resources.Load returns null when no asset of that type is at the path, and the matching
        // properties would then throw on first read.
        Reshuffling.Init();
        LineKiller.Init();
        TokensAnimation.Init();
        AreaKill.Init();
        TokenOptions.Init();
        PowerupsSettings.Init();
        BoostersSettings.Init();
        Rainbow.Init();
        VariableFramerate.Init();
        SpriteAssets.Init();
    }

    public static TokenOptionsSetting TokenOptions = new TokenOptionsSetting();

    /// <summary>
    /// Token animation timings and scales, with six factors restored from the asset on reset.
    /// </summary>
    public class TokenOptionsSetting
    {
        public float TokenLongBounceFactorLive = 1f;
        public float TokenShortBounceFactorLive = 1f;
        public float InputDelayFactor = 1f;
        public float BombCombineDurationFactor = 1f;
        public Vector2 LandingSqueezeScaleFactor = Vector2.one;
        public float LandingBounceDurationFactor = 1f;
        /// <summary>
        /// Starts at 0, so LandingSqueezeDuration is 0 until a caller raises this factor.
        /// </summary>
        public float LandingSqueezeDurationFactor = 0f;
        public Vector2 FallingScaleFactor = Vector2.one;


        public void Init()
        {
            // The cast gives null for a null entry and throws InvalidCastException for an object
            // of another type.
            data = (TokenOptionsSO)SRResources.SO.TokenOptionsSO;

            // Runs after the swap, so the factors are read from the loaded asset and not from the
            // placeholder.
            ResetFactors();
        }


        /// <summary>
        /// Scaled properties read the asset on every call, so a change to the factor or the asset
        /// shows at once; for example, a base of 0.4 with factor 1.5 gives 0.6.
        /// </summary>
        public float TokenShortBounceFactor => data.TokenShortBounceFactor * TokenShortBounceFactorLive;
        public float TokenLongBounceFactor => data.TokenLongBounceFactor * TokenLongBounceFactorLive;
        public float InputDelay => data.InputDelay * InputDelayFactor;
        public float BombCombineDuration => data.BombCombineDuration * BombCombineDurationFactor;

        /// <summary>
        /// This value, LandingDistance, FallingScaleTransitionDuration and CombineAnimationCurve
        /// pass asset values through with no factor.
        /// </summary>
        public float CollectSqueezeAnimationDuration => data.CollectSqueezeAnimationDuration;
        /// <summary>
        /// Vector2 times Vector2 scales each axis on its own: (1.2, 0.8) with factor (1, 0.5) gives
        /// (1.2, 0.4).
        /// </summary>
        public Vector2 LandingSquezeScale => data.LandingSquezeScale * LandingSqueezeScaleFactor;
        public float LandingBounceDuration => data.LandingBounceDuration * LandingBounceDurationFactor;
        public float LandingDistance => data.LandingDistance;
        public float FallingScaleTransitionDuration => data.FallingScaleTransitionDuration;
        public float LandingSqueezeDuration => data.LandingSqueezeDuration * LandingSqueezeDurationFactor;
        public Vector2 FallingScale => data.FallingScale * FallingScaleFactor;
        public AnimationCurve CombineAnimationCurve => data.CombineAnimationCurve;
        
        public void ResetFactors()
        {
             TokenLongBounceFactorLive = data.TokenLongBounceFactorLive;
             TokenShortBounceFactorLive = data.TokenShortBounceFactorLive;
             InputDelayFactor = data.InputDelayFactor;
             BombCombineDurationFactor = data.BombCombineDurationFactor;
             LandingSqueezeScaleFactor = data.LandingSqueezeScaleFactor;
             LandingBounceDurationFactor = data.LandingBounceDurationFactor;
             // These two are not read from the asset: each reset zeroes the squeeze duration
             // factor and sets the falling scale factor to one.
             LandingSqueezeDurationFactor = 0f;
             FallingScaleFactor = Vector2.one;
        }

        /// <summary>
        /// Static, so every property reads this shared field; until Init it holds whatever a new
        /// TokenOptionsSO contains.
        /// </summary>
        static TokenOptionsSO data = ScriptableObject.CreateInstance<TokenOptionsSO>();
    }

    public static SettingsService.AreaKillSettings AreaKill = new SettingsService.AreaKillSettings();

    /// <summary>
    /// Area kill effect values. Only InitialDelay is derived here, while the two particle factors
    /// are plain fields loaded from the asset on reset.
    /// </summary>
    public class AreaKillSettings
    {   
        public float ParticleSystemLifeTimeFactor = 1f;
        public float ParticleSystemDurationFactor = 1f;
        public float InitialDelayFactor = 1f;

        public void Init()
        {
            // InitialDelay reads the powerup asset, the same PowerupSO path that other classes
            // here load.
            data = Resources.Load<AreaKillFxSO>("SO/AreaKillFxSO");
            powerupSo = Resources.Load<PowerupsSO>("SO/PowerupSO");
            
            ResetFactors();
            
        }
        static AreaKillFxSO data = ScriptableObject.CreateInstance<AreaKillFxSO>();
        static PowerupsSO powerupSo = ScriptableObject.CreateInstance<PowerupsSO>();

        /// <summary>
        /// A base delay of 0.3 with factor 2 gives 0.6.
        /// </summary>
        public float InitialDelay => powerupSo.AreaKillerInitialDelay * InitialDelayFactor;
        
        public void ResetFactors()
        {
            ParticleSystemDurationFactor = data.ParticleSystemDurationFactor;
            ParticleSystemLifeTimeFactor = data.ParticleSystemLifeTimeFactor;
            // Unlike the particle factors, the delay factor does not come from the asset and
            // resets to 1.
            InitialDelayFactor = 1f;
        }
    }

    /// <summary>
    /// Holds the sprite assets with no factors. Because data is public and static, other code can
    /// read or replace it directly as well as through AssetsSo.
    /// </summary>
    public class SpriteAssetService
    {
        public static SpriteAssetsSO data = ScriptableObject.CreateInstance<SpriteAssetsSO>();
        
        public void Init()
        {
            data = Resources.Load<SpriteAssetsSO>("SO/SpriteAssetsSO");
        }

        public SpriteAssetsSO AssetsSo => data;
    }

    public static SettingsService.SpriteAssetService SpriteAssets = new SpriteAssetService();

    /// <summary>
    /// Booster delays for the rolling pin and the grater. The grater factors have no property here;
    /// ForceSave applies them to the asset's grater values.
    /// </summary>
    public class BoostersService
    {
        public float GratedDelayForFirstKillFactor = 1f;
        public float GraterDelayPerTokenKillFactor = 1f;
        public float RollingPinDelayForFirstKillFactor = 1f;
        public float RollingPinDelayPerTokenKillFactor = 1f;
        
        public void Init()
        {
            data = Resources.Load<BoostersSO>("SO/BoostersSO");

            ResetFactors();
            
        }
        static BoostersSO data = ScriptableObject.CreateInstance<BoostersSO>();
        public float RollingPinDelayForFirstKill => data.RollingPinDelayForFirstKill * RollingPinDelayForFirstKillFactor;
        public float RollingPinDelayPerTokenKill => data.RollingPinDelayPerTokenKill * RollingPinDelayPerTokenKillFactor;

        /// <summary>
        /// The rolling pin factors are restored from the asset; the grater factors, which the asset
        /// does not hold, go back to 1.
        /// </summary>
        public void ResetFactors()
        {
            RollingPinDelayForFirstKillFactor = data.RollingPinDelayForFirstKillFactor;
            RollingPinDelayPerTokenKillFactor = data.RollingPinDelayPerTokenKillFactor;
            GratedDelayForFirstKillFactor = 1f;
            GraterDelayPerTokenKillFactor = 1f;
        }

        /// <summary>
        /// Bakes the factors into the asset's base values, then sets the asset factors to 1, so a
        /// later ResetFactors does not apply them twice.
        /// </summary>
        public void ForceSave()
        {
            // Example: a first-kill delay of 0.5 with factor 1.2 is stored as 0.6. The live
            // factors are left as they are, so until ResetFactors runs the property returns 0.6 *
            // 1.2 = 0.72.
            data.GratedDelayForFirstKill *= GratedDelayForFirstKillFactor;
            data.GraterDelayPerTokenKill *= GraterDelayPerTokenKillFactor;
            data.RollingPinDelayForFirstKill *= RollingPinDelayForFirstKillFactor;
            data.RollingPinDelayPerTokenKill *= RollingPinDelayPerTokenKillFactor;

            data.RollingPinDelayForFirstKillFactor = 1f;
            data.RollingPinDelayPerTokenKillFactor = 1f;
        }
    }
    
    public static BoostersService BoostersSettings = new BoostersService();

    /// <summary>
    /// Delays before tokens fall, or before the grid is used again, after clears. All factors start
    /// at 1 and reset to 1, and Init loads the assets without resetting the factors.
    /// </summary>
    public class FallingDelaySettings
    {
        public float AfterAreaKillerDestroy_FallingTokensDelayFactor = 1f;
        public float LineKillerDesroy_FallingDelayAfterKillsFactor = 1f;
        public float RainbowAfterKillingAdditionalDelayFactor = 1f;
        public float GridExclusionTimeAfterTokenCrushedFactor = 1f;
        public float GridExclusionTimeAfterTokenCombinedIntoPowerupFactor = 1f;
        public float GridExclusionTimeAfterPopcornExplosionFactor = 1f;

        public void Init()
        {
            // Both assets come through SRResources with casts, not from Resources.Load paths.
            data = (TokenOptionsSO) SRResources.SO.TokenOptionsSO;
            powerupSo = (PowerupsSO) SRResources.SO.PowerupSO;
        }
        static TokenOptionsSO data = ScriptableObject.CreateInstance<TokenOptionsSO>();
        static PowerupsSO powerupSo = ScriptableObject.CreateInstance<PowerupsSO>();
        
        /// <summary>
        /// The area killer, line killer and rainbow delays come from the powerup asset; the grid
        /// exclusion values come from the token asset.
        /// </summary>
        public float AfterAreaKillerDestroy_FallingTokensDelay => powerupSo.AreaKillerAfterClearAdditionalDelay * AfterAreaKillerDestroy_FallingTokensDelayFactor;

        public float LineKillerDestroy_FallingTokensDelay => powerupSo.LineKillerAfterClearAdditionalDelay * LineKillerDesroy_FallingDelayAfterKillsFactor;
        public float RainbowAfterKillAdditionalDelay => powerupSo.RainbowAfterClearAdditionalDelay * RainbowAfterKillingAdditionalDelayFactor;
        public float GridExclusionTimeAfterTokenCrushed => data.GridExclusionTimeAfterTokenCrushed * GridExclusionTimeAfterTokenCrushedFactor;
        public float GridExclusionTimeAfterTokenCombinedIntoPowerup => data.GridExclusionTimeAfterTokensCombineIntoPowerup * GridExclusionTimeAfterTokenCombinedIntoPowerupFactor;
        /// <summary>
        /// Returns the asset's popcorn grid exclusion time scaled by its factor.
        /// </summary>
        public float PopcornExplosion_FallingTokensDelay => data.GridExclusionTimeAfterPopcornExplosion * GridExclusionTimeAfterPopcornExplosionFactor;

        public void ResetFactors()
        {
            AfterAreaKillerDestroy_FallingTokensDelayFactor = 1f;
            LineKillerDesroy_FallingDelayAfterKillsFactor = 1f;
            RainbowAfterKillingAdditionalDelayFactor = 1f;
            GridExclusionTimeAfterTokenCrushedFactor = 1f;
            GridExclusionTimeAfterTokenCombinedIntoPowerupFactor = 1f;
            GridExclusionTimeAfterPopcornExplosionFactor = 1f;
        }
    }

    public static FallingDelaySettings FallingDelays = new FallingDelaySettings();

    /// <summary>
    /// Line killer timings from the powerup asset. Init does not call ResetFactors, so the factors
    /// keep their current values, which are 1 at startup.
    /// </summary>
    public class LineKillerAnimationType
    {
        public float KillingTokensDelayFactor = 1f;
        public float StarsLifetimeFactor = 1f;
        public float BurstLifetimeFactor = 1f;
        public float InitialDelayFactor = 1f;
        
        public void Init()
        {
            data = Resources.Load<PowerupsSO>("SO/PowerupSO");
        }
        static PowerupsSO data = ScriptableObject.CreateInstance<PowerupsSO>();

        public float InitialDelay => data.LineKillerInitialDelay * InitialDelayFactor;
        public float KillingTokensDelay => data.LineKillerDelayPerTokenKill * KillingTokensDelayFactor;
        public float StarsLiftime => data.LineKillerEffectStarsLifetime * StarsLifetimeFactor;
        public float BurstLifetime => data.LineKillerEffectBurstLifetime * BurstLifetimeFactor;
        /// <summary>
        /// Passes the asset's multi-line delay through with no factor.
        /// </summary>
        public float DelayToFireSecondKiller => data.MultiLineKillerEffectDelayBeforeFireSecondKiller;

        public void ResetFactors()
        {
            KillingTokensDelayFactor = 1f;
            StarsLifetimeFactor = 1f;
            BurstLifetimeFactor = 1f;
            InitialDelayFactor = 1f;
        }
    }

    public static LineKillerAnimationType LineKiller = new LineKillerAnimationType();

    /// <summary>
    /// Powerup timings. ResetFactors restores two effect factors from the asset, and the other four
    /// values pass through unscaled.
    /// </summary>
    public class PowerupService
    {
        public void Init()
        {
            data = Resources.Load<PowerupsSO>("SO/PowerupSO");
            
            ResetFactors();
        }
        static PowerupsSO data = ScriptableObject.CreateInstance<PowerupsSO>();
        public float BigAreaKillerAppearDuration => data.BigAreaKillerAppearDuration;
        public float AreaKillerChainedExplosionDelay => data.AreaKillerChainedExplosionDelay;
        public float ExplosionEffectDuration => data.ExplosionEffectDuration * ExplosionEffectDurationFactor;
        /// <summary>
        /// A simulation speed of 1 with factor 1.5 gives 1.5.
        /// </summary>
        public float ExplosionSimulationSpeed => data.ExplosionSimulationSpeed * ExplosionSimulationSpeedFactor;
        public float TokenRepacedByBoosterDisappearDuration => data.TokenRepacedByBoosterDisappearDuration;
        public float DoubleLineKillerBeforeFireDelay => data.DoubleLineKillerBeforeFireDelay;
        
        public float ExplosionEffectDurationFactor = 1f;
        public float ExplosionSimulationSpeedFactor = 1f;

        public void ResetFactors()
        {
            ExplosionEffectDurationFactor = data.ExplosionEffectDurationFactor;
            ExplosionSimulationSpeedFactor = data.ExplosionSimulationSpeedFactor;
        }
    }

    public static PowerupService PowerupsSettings = new PowerupService();

    /// <summary>
    /// Rainbow timings. Its asset field starts null, so every property throws
    /// NullReferenceException until Init has loaded the asset.
    /// </summary>
    public class RainbowAnimationType
    {
        public float RainbowFirstRayDelayFactor = 1f;
        public float RainbowTimeBetweenSpawningRayFactor = 1f;
        public float RainbowTimeBetweenReplacingTokensFactor = 1f;
        public float RainbowTimeBetweenFiringAfterAllRaysSpawnedFactor = 1f;
        public float RainbowRaySpeedFactor = 1f;
        public float DoubleRainbowDelayBeforeKillingFactor = 1f;

        public void Init()
        {
            data = Resources.Load<PowerupsSO>("SO/PowerupSO");
            ResetFactors();
        }
        
        static PowerupsSO data = null;

        public float RainbowFirstRayDelay => data.RainbowFirstRayDelay * RainbowFirstRayDelayFactor;

        public float RainbowTimeBetweenSpawningRay =>
            data.RainbowTimeBetweenSpawningRay * RainbowTimeBetweenSpawningRayFactor;

        public float RainbowRaySpeed => data.RainbowRaySpeed * RainbowRaySpeedFactor;

        public float RainbowTimeBetweenReplacingTokens =>
            data.RainbowTimeBetweenReplacingToken * RainbowTimeBetweenReplacingTokensFactor;

        /// <summary>
        /// Reads the asset's time between getting the last token and killing, scaled by the firing
        /// factor.
        /// </summary>
        public float RainbowTimeBetweenFiringAfterAllRaysSpawned =>
            data.RainbowTimeBetweenGettingLastTokenAndKilling * RainbowTimeBetweenFiringAfterAllRaysSpawnedFactor;

        public float DoubleRainbowDelayBeforeKilling =>
            data.DoubleRainbowDelayBeforeKilling * DoubleRainbowDelayBeforeKillingFactor;

        public void ResetFactors()
        {
            RainbowFirstRayDelayFactor = 1f;
            RainbowTimeBetweenSpawningRayFactor = 1f;
            RainbowTimeBetweenReplacingTokensFactor = 1f;
            RainbowTimeBetweenFiringAfterAllRaysSpawnedFactor = 1f;
            RainbowRaySpeedFactor = 1f;
            DoubleRainbowDelayBeforeKillingFactor = 1f;
        }
    }

    public static RainbowAnimationType Rainbow = new RainbowAnimationType();

    /// <summary>
    /// Reshuffle move timings and offsets whose factors are stored in the asset; ForceSave bakes
    /// them into the base values.
    /// </summary>
    public class ReshufflingType
    {
        public float PreMoveDurationFactor = 1f;
        public float PastMoveDurationFactor = 1f;
        public float MoveDurationFactor = 1f;
        public float PreMoveOffsetFactor = 1f;
        public float PastMoveOffsetFactor = 1f;

        public void Init()
        {
            data = Resources.Load<ReshufflingSettingsSo>("SO/ReshufflingSettingsSO");

            ResetFactors();

        }

        static ReshufflingSettingsSo data = ScriptableObject.CreateInstance<ReshufflingSettingsSo>();
        public float PreMoveDuration => data.PreMoveDuration * PreMoveDurationFactor;
        public float PastMoveDuration => data.PastMoveDuration * PastMoveDurationFactor;
        public float MoveDuration => data.MoveDuration * MoveDurationFactor;
        public float PreMoveOffset => data.PreMoveOffset * PreMoveOffsetFactor;
        public float PastMoveOffset => data.PastMoveOffset * PastMoveOffsetFactor;
        /// <summary>
        /// The only value in this class with no factor.
        /// </summary>
        public float BeforeMoveDelay => data.BeforeMoveDelay;

        public void ResetFactors()
        {
            PreMoveDurationFactor = data.PreMoveDurationFactor;
            PastMoveDurationFactor = data.PastMoveDurationFactor;
             MoveDurationFactor = data.MoveDurationFactor;
             PreMoveOffsetFactor = data.PreMoveOffsetFactor;
             PastMoveOffsetFactor = data.PastMoveOffsetFactor;
        }
        
        public void ForceSave()
        {
            // Example: a MoveDuration of 0.5 with factor 0.8 is stored as 0.4 and its asset factor
            // set to 1, so a later ResetFactors gives 0.4 and not 0.32. The live factors are not
            // changed here.
            data.PreMoveDuration *= PreMoveDurationFactor;
            data.PastMoveDuration *= PastMoveDurationFactor;
            data.MoveDuration *= MoveDurationFactor;
            data.PreMoveOffset *= PreMoveOffsetFactor;
            data.PastMoveOffset *= PastMoveOffsetFactor;

            data.PreMoveDurationFactor = 1f;
            data.PastMoveDurationFactor = 1f;
            data.MoveDurationFactor = 1f;
            data.PreMoveOffsetFactor = 1f;
            data.PastMoveOffsetFactor = 1f;
        }
    }
    
    public static ReshufflingType Reshuffling = new ReshufflingType();

    /// <summary>
    /// Token falling and spawning values, loaded by path and not through SRResources. Init leaves
    /// the factors untouched.
    /// </summary>
    public class TokensAnimationType
    { 
        public float FallSpeedFactor = 1f;
        public float DistanceBetweenSpawnedFallingTokensFactor= 1f;
        public int SpawningTokenOffsetInRowsFactor = 1;
        public float FallAccelerationFactor = 1f;
        
        public void Init()
        {
            data = Resources.Load<TokenOptionsSO>("SO/TokenOptionsSO");
        }
        
        static TokenOptionsSO data = ScriptableObject.CreateInstance<TokenOptionsSO>();
        
        public float FallSpeed => data.FallSpeed * FallSpeedFactor;
        public float FallAcceleration => data.FallAcceleration * FallAccelerationFactor;
        public float DistanceBetweenSpawnedFallingTokens => data.SpawnFallDistance * DistanceBetweenSpawnedFallingTokensFactor;
        /// <summary>
        /// Integer product: a base offset of 2 rows with factor 3 gives 6, and a factor of 0 gives
        /// 0.
        /// </summary>
        public int SpawningTokenOffsetInRows => data.SpawningTokensOffsetInRows * SpawningTokenOffsetInRowsFactor;

        public void ResetFactors()
        {
            FallSpeedFactor = 1f;
            DistanceBetweenSpawnedFallingTokensFactor = 1f;
            SpawningTokenOffsetInRowsFactor = 1;
            FallAccelerationFactor = 1f;
        }
    }

    public static TokensAnimationType TokensAnimation = new TokensAnimationType();

    /// <summary>
    /// Default frame rates for the in-game and map screens, scaled by factors and floored to whole
    /// numbers.
    /// </summary>
    public class VariableFramerateType
    {
        /// <summary>
        /// Has no initializer, so it is 0, and IngameDefault returns 0, until ResetFactors runs in
        /// Init.
        /// </summary>
        public float IngameDefaultFactor;
        public float MapDefaultFactor;
        
        public void Init()
        {
            // Unlike the other Init methods, this one gets the asset by calling Load on the
            // SRResources entry.
            data = SRResources.SO.VariableFramerateSettingsSo.Load();

            ResetFactors();
        }
        
        static VariableFramerateSettingsSo data = ScriptableObject.CreateInstance<VariableFramerateSettingsSo>();

        /// <summary>
        /// 60 with factor 0.75 gives 45; 60 with factor 0.99 gives 59.4, which floors to 59.
        /// </summary>
        public int IngameDefault => Mathf.FloorToInt(data.IngameDefault * IngameDefaultFactor);
        public int MapDefault => Mathf.FloorToInt(data.MapDefault * MapDefaultFactor);

        public void ResetFactors()
        {
            IngameDefaultFactor = 1f;
            MapDefaultFactor = 1f;
        }
    }

    public static VariableFramerateType VariableFramerate = new VariableFramerateType();
}
