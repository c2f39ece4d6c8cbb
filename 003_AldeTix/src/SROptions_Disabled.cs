/*
 * Exposes tuning knobs, cheats and test actions as members grouped by Category, ordered by Sort
 * and stepped by Increment, with the attribute types taken from SROptions; the
 * DisplayNameAttribute alias picks that type over the System.ComponentModel one of the same name.
 * Most properties read and write a factor field on a SettingsService group in place. Each
 * SetDefaults-style method calls ResetFactors on the groups its category touches. The rest toggle
 * input fixing, write wall states to GameData, set map zoom speed, trigger Crashlytics crashes, or
 * build a universal popup from values entered in the panel.
 */
using System.ComponentModel;
using Fabric.Crashlytics;
using JetBrains.Annotations;
using Selrolor;
using Selrolor.Helpers;
using AldeTix.Map;
using AldeTix.Map.UI;
using AldeTix.Services;
using UnityEngine;
using static SROptions;
using DisplayNameAttribute = SROptions.DisplayNameAttribute;

// ReSharper disable InconsistentNaming
public class SROptions_Disabled
{
    /// <summary>
    /// Each Bomb entry writes straight into SettingsService.AreaKill; this class stores none of the
    /// values itself.
    /// </summary>
    [Category("Bomb")]
    [DisplayName("InitialDelay")]
    [Sort(0)]
    [Increment(0.1)] public float Bomb_InitialDelayFactor
    {
        get => SettingsService.AreaKill.InitialDelayFactor;
        set => SettingsService.AreaKill.InitialDelayFactor = value;
    }
    
    /// <summary>
    /// The particle lifetime and particle duration factors are separate AreaKill fields, so each
    /// can be tuned alone.
    /// </summary>
    [Category("Bomb")]
    [DisplayName("ParticleSystemLifeTimeFactor")]
    [Sort(0)]
    [Increment(0.1)] public float Bomb_ParticleSystemLifeTimeFactor
    {
        get => SettingsService.AreaKill.ParticleSystemLifeTimeFactor;
        set => SettingsService.AreaKill.ParticleSystemLifeTimeFactor = value;
    }
    
    [Category("Bomb")]
    [DisplayName("ParticleSystemDurationFactor")]
    [Sort(0)]
    [Increment(0.1)] public float Bomb_ParticleSystemDurationFactor
    {
        get => SettingsService.AreaKill.ParticleSystemDurationFactor;
        set => SettingsService.AreaKill.ParticleSystemDurationFactor = value;
    }

    /// <summary>
    /// Sort(1) lists this after the three Bomb factors, which share Sort(0); it calls ResetFactors
    /// on the AreaKill group they write to.
    /// </summary>
    [Category("Bomb")]
    [DisplayName("Set Defaults")]
    [Sort(1)]
    public void AreaKiller_SetDefaults()
    {
        SettingsService.AreaKill.ResetFactors();
    }

    /// <summary>
    /// This flag lives on the shared input context rather than on SettingsService, so none of the
    /// SetDefaults methods here touches it.
    /// </summary>
    [Category("Ingame")]
    [Sort(2)] public bool FixedInput
    {
        get => Contexts.sharedInstance.input.isInputFixed;
        set => Contexts.sharedInstance.input.isInputFixed = value;
    }
    
    /// <summary>
    /// This factor is stored in TokenOptions, so both the Ingame and the Token Fall Behaviour
    /// SetDefaults call ResetFactors on its group.
    /// </summary>
    [Category("Ingame")]
    [Sort(4)] public float InputDelay
    {
        get => SettingsService.TokenOptions.InputDelayFactor;
        set => SettingsService.TokenOptions.InputDelayFactor = value;
    }
    
    [Category("Ingame")]
    [Sort(5)]
    [Increment(0.1)] public float CombineBombDuration
    {
        get => SettingsService.TokenOptions.BombCombineDurationFactor;
        set => SettingsService.TokenOptions.BombCombineDurationFactor = value;
    }

    /// <summary>
    /// The explosion lifetime and speed factors belong to PowerupsSettings, which only the Ingame
    /// SetDefaults passes to ResetFactors.
    /// </summary>
    [Category("Ingame")]
    [Sort(6)]
    [Increment(0.1)] public float TokenExplosionLivetime
    {
        get => SettingsService.PowerupsSettings.ExplosionEffectDurationFactor;
        set => SettingsService.PowerupsSettings.ExplosionEffectDurationFactor = value;
    }

    [Category("Ingame")]  
    [Sort(7)]
    [Increment(0.1)] public float TokenExplosionSpeed
    {
        get => SettingsService.PowerupsSettings.ExplosionSimulationSpeedFactor;
        set => SettingsService.PowerupsSettings.ExplosionSimulationSpeedFactor = value;
    }
    
    /// <summary>
    /// The four grater and pin entries split each booster's delay into a first-kill factor and a
    /// per-token factor, all held in BoostersSettings.
    /// </summary>
    [Category("Ingame")]
    [Sort(8)]
    [Increment(0.1)] public float GraterStartDelay
    {
        get => SettingsService.BoostersSettings.GratedDelayForFirstKillFactor;
        set => SettingsService.BoostersSettings.GratedDelayForFirstKillFactor = value;
    }
    
    [Category("Ingame")]
    [Sort(9)]
    [Increment(0.1)] public float GraterPerTokenDelay
    {
        get => SettingsService.BoostersSettings.GraterDelayPerTokenKillFactor;
        set => SettingsService.BoostersSettings.GraterDelayPerTokenKillFactor = value;
    }
    
    [Category("Ingame")]
    [Sort(10)]
    [Increment(0.1)] public float PinStartDelay
    {
        get => SettingsService.BoostersSettings.RollingPinDelayForFirstKillFactor;
        set => SettingsService.BoostersSettings.RollingPinDelayForFirstKillFactor = value;
    }
    
    [Category("Ingame")]
    [Sort(11)]
    [Increment(0.1)] public float PinPerTokenDelay
    {
        get => SettingsService.BoostersSettings.RollingPinDelayPerTokenKillFactor;
        set => SettingsService.BoostersSettings.RollingPinDelayPerTokenKillFactor = value;
    }
    
    [Category("Ingame")]
    [DisplayName("Set Defaults")]
    [Sort(12)]
    public void SetDefaults()
    {
        // This covers the three groups the Ingame entries write to. TokenOptions also backs the
        // fall scale, bounce and squeeze entries, so those are included in its ResetFactors call.
        SettingsService.BoostersSettings.ResetFactors();
        SettingsService.PowerupsSettings.ResetFactors();
        SettingsService.TokenOptions.ResetFactors();
    }
    
    [Category("Cheats")]
    [Sort(5)]
    public void ResetWalls()
    {
        // Nine keys are built as the constant plus "0" plus the index: i = 0 gives the constant
        // followed by "00", and i = 8 gives it followed by "08".
        for (int i = 0; i < 9; i++)
        {
            const string GAME_DATA_DISAPPEAR_WALL_KEY = "DissappearingWallStatewd_0";
            // GameData.SetInt receives the Invisible state's integer value through the cast.
            GameData.SetInt(GAME_DATA_DISAPPEAR_WALL_KEY + "0" + i, (int) DissapearingWallState.Invisible);
        }
    }

    [Category("Cheats")]
    [Sort(5)]
    [Increment(0.01f)]
    public float SetZoomSpeed
    {
        // The getter falls back to 0 when MapManager.Instance is null or destroyed, using Unity's
        // object truth test.
        get => MapManager.Instance ? MapManager.Instance.zoomSpeed : 0;
        set => MapManager.Instance.zoomSpeed = value;
    }

    [Category("Crashlytics")]
    [DisplayName("Force-Crash")]
    [Sort(0)]
    public void ForceCrash() => Crashlytics.Crash();

    [Category("Crashlytics")]
    [DisplayName("Throw-Crash")]
    [Sort(0)]
    public void ThrowNonFatal() => Crashlytics.ThrowNonFatal();

    /// <summary>
    /// The Fall Delays entries write SettingsService.FallingDelays; no SetDefaults method in this
    /// class calls ResetFactors on that group.
    /// </summary>
    [Category("Fall Delays")]
    [DisplayName("AfterBomb")]
    [Increment(0.1)] public float Bomb_FallingHolderAfterKills
    {
        get => SettingsService.FallingDelays.AfterAreaKillerDestroy_FallingTokensDelayFactor;
        set => SettingsService.FallingDelays.AfterAreaKillerDestroy_FallingTokensDelayFactor = value;
    }

    /// <summary>
    /// AfterTokenSmall and AfterTokenCombine share Sort(2), while the AfterBomb and AfterSlicer
    /// entries carry no Sort attribute.
    /// </summary>
    [Category("Fall Delays")]
    [Sort(2)]
    [DisplayName("AfterTokenSmall")]
    [Increment(0.1)] public float TokenLongFallBehaviour_GridExclusionTimeAfterTokenCrushed
    {
        get => SettingsService.FallingDelays.GridExclusionTimeAfterTokenCrushedFactor;
        set => SettingsService.FallingDelays.GridExclusionTimeAfterTokenCrushedFactor = value;
    }

    [Category("Fall Delays")]
    [Sort(2)]
    [DisplayName("AfterTokenCombine")]
    [Increment(0.1)] public float TokenLongFallBehaviour_GridExclusionTimeAfterTokenCombinedIntoPowerup
    {
        get => SettingsService.FallingDelays.GridExclusionTimeAfterTokenCombinedIntoPowerupFactor;
        set => SettingsService.FallingDelays.GridExclusionTimeAfterTokenCombinedIntoPowerupFactor = value;
    }

    [Category("Fall Delays")]
    [DisplayName("AfterSlicer")]
    [Increment(0.1)] public float LineKiller_FallingHolderAfterKills
    {
        get => SettingsService.FallingDelays.LineKillerDesroy_FallingDelayAfterKillsFactor;
        set => SettingsService.FallingDelays.LineKillerDesroy_FallingDelayAfterKillsFactor = value;
    }

    /// <summary>
    /// Although it is listed under Fall Delays as AfterRainbow, this value lives in FallingDelays
    /// and not in the SettingsService.Rainbow group used by the Rainbow category.
    /// </summary>
    [Category("Fall Delays")]
    [DisplayName("AfterRainbow")]
    [Sort(0)]
    [Increment(0.1)] public float Rainbow_AfterKillingAdditionalDelay
    {
        get => SettingsService.FallingDelays.RainbowAfterKillingAdditionalDelayFactor;
        set => SettingsService.FallingDelays.RainbowAfterKillingAdditionalDelayFactor = value;
    }
    
    /// <summary>
    /// This calls ResetFactors on the LineKiller group that the Slicer entries below write to.
    /// </summary>
    [Category("Slicer")]
    [DisplayName("SetDefaults")]
    [Sort(1)]
    public void LineKiller_SetDefaults()
    {
        SettingsService.LineKiller.ResetFactors();
    }

    /// <summary>
    /// Steps of 0.01 here and 0.05 for InitDelay give finer control than the 0.1 used by most other
    /// factors.
    /// </summary>
    [Category("Slicer")]
    [DisplayName("DelayBetweenKills")]
    [Increment(0.01)] public float LineKiller_DelayBetweenKills
    {
        get => SettingsService.LineKiller.KillingTokensDelayFactor;
        set => SettingsService.LineKiller.KillingTokensDelayFactor = value;
    }
    
    /// <summary>
    /// The stars and burst lifetimes are separate LineKiller factors.
    /// </summary>
    [Category("Slicer")]
    [DisplayName("StarsLifetime")]
    [Increment(0.1)] public float LineKiller_StarsLifetime
    {
        get => SettingsService.LineKiller.StarsLifetimeFactor;
        set => SettingsService.LineKiller.StarsLifetimeFactor = value;
    }

    [Category("Slicer")]
    [DisplayName("BurstLifetime")]
    [Increment(0.1)] public float LineKiller_BurstLifetime
    {
        get => SettingsService.LineKiller.BurstLifetimeFactor;
        set => SettingsService.LineKiller.BurstLifetimeFactor = value;
    }

    [Category("Slicer")]
    [DisplayName("InitDelay")]
    [Increment(0.05)] public float LineKiller_InitDelay
    {
        get => SettingsService.LineKiller.InitialDelayFactor;
        set => SettingsService.LineKiller.InitialDelayFactor = value;
    }

    /// <summary>
    /// The four Rainbow delay factors have no matching reset entry in this class.
    /// </summary>
    [Category("Rainbow")]
    [DisplayName("StartRaysDelay")]
    [Sort(0)]
    [Increment(0.1)] public float Rainbow_StartRaysDelay
    {
        get => SettingsService.Rainbow.RainbowFirstRayDelayFactor;
        set => SettingsService.Rainbow.RainbowFirstRayDelayFactor = value;
    }
    
    [Category("Rainbow")]
    [DisplayName("DelayBetweenRays")]
    [Sort(0)]
    [Increment(0.1)] public float Rainbow_DelayBetweenRays
    {
        get => SettingsService.Rainbow.RainbowTimeBetweenSpawningRayFactor;
        set => SettingsService.Rainbow.RainbowTimeBetweenSpawningRayFactor = value;
    }

    [Category("Rainbow")]
    [DisplayName("ReplacingTokensDelay")]
    [Sort(0)]
    [Increment(0.1)] public float Rainbow_ReplacingTokensDelay
    {
        get => SettingsService.Rainbow.RainbowTimeBetweenReplacingTokensFactor;
        set => SettingsService.Rainbow.RainbowTimeBetweenReplacingTokensFactor = value;
    }

    [Category("Rainbow")]
    [DisplayName("DoubleRainbowKillDelay")]
    [Sort(0)]
    [Increment(0.1)] public float Rainbow_DoubleRainbowDelayBetweenKilling
    {
        get => SettingsService.Rainbow.DoubleRainbowDelayBeforeKillingFactor;
        set => SettingsService.Rainbow.DoubleRainbowDelayBeforeKillingFactor = value;
    }
    
    /// <summary>
    /// This calls ResetFactors on the Reshuffling group behind the five duration and offset entries
    /// below.
    /// </summary>
    [Category("Reshuffling")]
    [DisplayName("SetDefaults")]
    [Sort(1)]
    public void Reshuffling_SetDefaults()
    {
        SettingsService.Reshuffling.ResetFactors();
    }
    
    /// <summary>
    /// Pre-move, past-move and main move each have a duration factor, and the pre and past moves
    /// also have an offset factor.
    /// </summary>
    [Category("Reshuffling")]
    [DisplayName("PreMoveDuration")]
    [Increment(0.1)] public float Reshuffling_PreMoveDuration
    {
        get => SettingsService.Reshuffling.PreMoveDurationFactor;
        set => SettingsService.Reshuffling.PreMoveDurationFactor = value;
    }
    
    [Category("Reshuffling")]
    [DisplayName("PastMoveDuration")]
    [Increment(0.1)] public float Reshuffling_PastMoveDuration
    {
        get => SettingsService.Reshuffling.PastMoveDurationFactor;
        set => SettingsService.Reshuffling.PastMoveDurationFactor = value;
    }
    
    [Category("Reshuffling")]
    [DisplayName("MoveDuration")]
    [Increment(0.1)] public float Reshuffling_MoveDuration
    {
        get => SettingsService.Reshuffling.MoveDurationFactor;
        set => SettingsService.Reshuffling.MoveDurationFactor = value;
    }
    
    [Category("Reshuffling")]
    [DisplayName("PreMoveOffset")]
    [Increment(0.1)] public float Reshuffling_PreMoveOffset
    {
        get => SettingsService.Reshuffling.PreMoveOffsetFactor;
        set => SettingsService.Reshuffling.PreMoveOffsetFactor = value;
    }
    
    [Category("Reshuffling")]
    [DisplayName("PastMoveOffset")]
    [Increment(0.1)] public float Reshuffling_PastMoveOffset
    {
        get => SettingsService.Reshuffling.PastMoveOffsetFactor;
        set => SettingsService.Reshuffling.PastMoveOffsetFactor = value;
    }
    
    /// <summary>
    /// The Token Fall Behaviour entries are spread over TokensAnimation and TokenOptions, which is
    /// why its SetDefaults resets both groups.
    /// </summary>
    [Category("Token Fall Behaviour")]
    [DisplayName("Fall speed")]
    [Sort(0)]
    [Increment(0.1)] public float TokenLongFallBehaviour_FallSpeed
    {
        get => SettingsService.TokensAnimation.FallSpeedFactor;
        set => SettingsService.TokensAnimation.FallSpeedFactor = value;
    }
    
    /// <summary>
    /// Fall speed and fall acceleration are separate TokensAnimation factors.
    /// </summary>
    [Category("Token Fall Behaviour")]
    [DisplayName("Fall acceleration")]
    [Sort(0)]
    [Increment(0.1)] public float TokenLongFallBehaviour_FallAcceleration
    {
        get => SettingsService.TokensAnimation.FallAccelerationFactor;
        set => SettingsService.TokensAnimation.FallAccelerationFactor = value;
    }

    [Category("Token Fall Behaviour")]
    [DisplayName("Fall scale X")]
    [Sort(0)]
    [Increment(0.1)] public float TokenLongFallBehaviour_FallScaleX
    {
        // The X and Y entries each edit one component of the same FallingScaleFactor value in
        // place.
        get => SettingsService.TokenOptions.FallingScaleFactor.x;
        set => SettingsService.TokenOptions.FallingScaleFactor.x = value;
    }

    [Category("Token Fall Behaviour")]
    [DisplayName("Fall scale Y")]
    [Sort(0)]
    [Increment(0.1)] public float TokenLongFallBehaviour_FallScaleY
    {
        get => SettingsService.TokenOptions.FallingScaleFactor.y;
        set => SettingsService.TokenOptions.FallingScaleFactor.y = value;
    }
    
    [Category("Token Fall Behaviour")]
    [DisplayName("Bounce Duration")]
    [Sort(0)]
    public float LandingDuration
    {
        // This entry is shown as Bounce Duration but backed by LandingBounceDurationFactor, and it
        // has no Increment attribute.
        get => SettingsService.TokenOptions.LandingBounceDurationFactor;
        set => SettingsService.TokenOptions.LandingBounceDurationFactor = value;
    }
    
    [Category("Token Fall Behaviour")]
    [DisplayName("SpawnOffsetInRows")]
    [Sort(1)]
    [Increment(1)] public int TokenLongFallBehaviour_SpawningOffsetInRows
    {
        // This is an integer factor stepped by whole units, and the only int entry in this class.
        get => SettingsService.TokensAnimation.SpawningTokenOffsetInRowsFactor;
        set => SettingsService.TokensAnimation.SpawningTokenOffsetInRowsFactor = value;
    }
    
    [Category("Token Fall Behaviour")]
    [DisplayName("DistanceBtweenSpawned")]
    [Sort(3)]
    [Increment(0.1)] public float TokenLongFallBehaviour_DistanceBetweenSpawnedTokens
    {
        get => SettingsService.TokensAnimation.DistanceBetweenSpawnedFallingTokensFactor;
        set => SettingsService.TokensAnimation.DistanceBetweenSpawnedFallingTokensFactor = value;
    }
    
    [Category("Token Fall Behaviour")]
    [DisplayName("Short Bounce Factor")]
    [Sort(4)]
    [Increment(0.1)] public float TokenShortFallBehaviour_BounceFactor
    {
        get => SettingsService.TokenOptions.TokenShortBounceFactorLive;
        set => SettingsService.TokenOptions.TokenShortBounceFactorLive = value;
    }
    
    [Category("Token Fall Behaviour")]
    [DisplayName("Long Bounce Factor")]
    [Sort(5)]
    [Increment(0.1)] public float TokenLongFallBehaviour_BounceFactor
    {
        get => SettingsService.TokenOptions.TokenLongBounceFactorLive;
        set => SettingsService.TokenOptions.TokenLongBounceFactorLive = value;
    }
    
    [Category("Token Fall Behaviour")]
    [DisplayName("Landing squeeze duration")]
    [Sort(6)]
    [Increment(0.1)] public float LandingSqueezeDuration
    {
        get => SettingsService.TokenOptions.LandingSqueezeDurationFactor;
        set => SettingsService.TokenOptions.LandingSqueezeDurationFactor = value;
    }
    
    /// <summary>
    /// The X and Y squeeze entries edit the two components of one LandingSqueezeScaleFactor value,
    /// separate from the squeeze duration factor.
    /// </summary>
    [Category("Token Fall Behaviour")]
    [DisplayName("Landing squeeze X Scale")]
    [Sort(6)]
    [Increment(0.1)] public float LandingXScale
    {
        get => SettingsService.TokenOptions.LandingSqueezeScaleFactor.x;
        set => SettingsService.TokenOptions.LandingSqueezeScaleFactor.x = value;
    }
    
    [Category("Token Fall Behaviour")]
    [DisplayName("Landing squueze Y Scale")]
    [Sort(7)]
    [Increment(0.1)] public float LandingYScale
    {
        get => SettingsService.TokenOptions.LandingSqueezeScaleFactor.y;
        set => SettingsService.TokenOptions.LandingSqueezeScaleFactor.y = value;
    }

    [Category("Token Fall Behaviour")]
    [DisplayName("SetDefaults")]
    [Sort(9)]
    public void TokenLongFallBehaviour_SetDefaults()
    {
        // TokensAnimation is reset before TokenOptions. The second call covers the Ingame entries
        // stored in TokenOptions as well, such as InputDelay and CombineBombDuration.
        SettingsService.TokensAnimation.ResetFactors();
        SettingsService.TokenOptions.ResetFactors();
    }

    // Popup of settings //

    #region CreatePopup

    [Category("Universal Popup")]
    [DisplayName("Title")]
    [Sort(0)]
    public string  PopupTitle                   { get; set; }
        
    [Category("Universal Popup")]
    [DisplayName("Description")]
    [Sort(0)]
    public string  PopupDescription             { get; set; }
        
    [Category("Universal Popup")]
    [DisplayName("'Yes' Button Text")]
    [Sort(0)]
    public string  PopupYesButtonText           { get; set; }
        
    [Category("Universal Popup")]
    [DisplayName("'No' Button Text")]
    [Sort(0)]
    public string  PopupNoButtonText            { get; set; }
    
    /// <summary>
    /// When true, PopupCreate uses the OkCross mode; otherwise it uses YesNo.
    /// </summary>
    [Category("Universal Popup")]
    [DisplayName("Use Cross?")]
    [Sort(1)]
    public bool    PopupIsCross                 { get; set; }
        
    [Category("Universal Popup")]
    [DisplayName("Background Clickable")]
    [Sort(1)]
    public bool    PopupIsBackgroundClickable   { get; set; }
        
    [Category("Universal Popup")]
    [DisplayName("Create Universal Popup")]
    [Sort(2)]
    public void PopupCreate()
    {
        // The UniversalPopup view is opened first; then a state-context entity is created to carry
        // the popup's content.
        UIManager.Instance.OpenPopup<UniversalPopup>();
        var universalPopupEntity = Contexts.sharedInstance.state.CreateEntity();

        var universalPopup = new UniversalPopupInfo();

        if (PopupIsCross)
            universalPopup.Mode = UniversalPopupInfo.UniversalPopupMode.OkCross;
        else
            universalPopup.Mode = UniversalPopupInfo.UniversalPopupMode.YesNo;

        universalPopup.IsBackgroundClickable = PopupIsBackgroundClickable;
        // Strings never entered in the panel are passed on as null.
        universalPopup.Title                 =              PopupTitle;
        universalPopup.Description           =              PopupDescription;
        universalPopup.YesText               =              PopupYesButtonText;
        universalPopup.NoText                =              PopupNoButtonText;
        
        // No callbacks are attached to any of the four button or background events.
        universalPopup.OnYesButtonEvent          = null;           
        universalPopup.OnNoButtonEvent           = null;            
        universalPopup.OnCrossButtonEvent        = null;          
        universalPopup.OnBackgroundClickEvent    = null;     
        
        // The data component is added last, so the entity receives the info object only after
        // every field is filled in.
        universalPopupEntity.AddUniversalPopupData(universalPopup);
    }

    #endregion
    
    [Category("VariableFramerate")]
    [DisplayName("SetDefaults")]
    [Sort(1)]
    public void VariableFramerate_SetDefaults()
    {
        // This calls ResetFactors on the VariableFramerate group behind the Ingame and Map default
        // entries below.
        SettingsService.VariableFramerate.ResetFactors();
    }
    
    [Category("VariableFramerate")]
    [DisplayName("IngameDefault")]
    [Increment(0.1)] public float VariableFramerate_IngameDefault
    {
        // The Ingame and Map defaults are two separate factors in that group.
        get => SettingsService.VariableFramerate.IngameDefaultFactor;
        set => SettingsService.VariableFramerate.IngameDefaultFactor = value;
    }

    [Category("VariableFramerate")]
    [DisplayName("MapDefault")]
    [Increment(0.1)] public float VariableFramerate_MapDefault
    {
        get => SettingsService.VariableFramerate.MapDefaultFactor;
        set => SettingsService.VariableFramerate.MapDefaultFactor = value;
    }
}
// ReSharper restore InconsistentNaming
