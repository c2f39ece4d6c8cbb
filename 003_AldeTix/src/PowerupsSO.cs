/*
 * Gathers timing and speed settings for rainbow, bomb and slicer powerups in one ScriptableObject
 * asset, created from the SO/PowerupSO menu entry, so new assets are named PowerupSO rather than
 * after the class. Headers group the fields by powerup in the Inspector, and the Factors group
 * sits apart at the end.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "PowerupSO", menuName = "SO/PowerupSO")]
public class PowerupsSO : ScriptableObject
{
    [Header("Rainbow")]
    public float RainbowFirstRayDelay = 0.2f;
    public float RainbowTimeBetweenSpawningRay = 0.25f;
    public float RainbowRaySpeed = 5;
    /// <summary>
    /// Lets assets that stored this value under the name RainbowTimeBetweenRemovingToken load it
    /// into this field; removing the attribute would make such assets fall back to the 0.1 default.
    /// </summary>
    [UnityEngine.Serialization.FormerlySerializedAs("RainbowTimeBetweenRemovingToken")]
    public float RainbowTimeBetweenReplacingToken = 0.1f;
    public float RainbowTimeBetweenGettingLastTokenAndKilling = 0.3f;
    public float RainbowAfterClearAdditionalDelay = 0.1f;

    [Space]
    public float DoubleRainbowDelayBeforeKilling = 1f;

    [Space]
    [Header("Bomb")]
    public float AreaKillerInitialDelay = 0.3f;
    public float BigAreaKillerAppearDuration = 0.5f;
    public float AreaKillerChainedExplosionDelay = 0.15f;
    public float AreaKillerAfterClearAdditionalDelay = 0.25f;
    public float ExplosionEffectDuration = 0.8f;
    public float ExplosionSimulationSpeed = 1;

    [Space]
    [Header("Slicer")]
    public float LineKillerInitialDelay = 0.25f;
    public float LineKillerDelayPerTokenKill = 0.06f;
    public float LineKillerAfterClearAdditionalDelay = 0.25f;

    [Space]
    public float LineKillerEffectStarsLifetime = 0.6f;
    public float LineKillerEffectBurstLifetime = 0.3f;

    [Space]
    public float TokenRepacedByBoosterDisappearDuration = 0.15f;


    [Space]
    public float DoubleLineKillerBeforeFireDelay = 0.4f;
    
    [Space]
    [Header("Slicer Plus Bomb")]
    public float MultiLineKillerEffectDelayBeforeFireSecondKiller = 0.6f;

    [Header("Factors")]
    public float ExplosionEffectDurationFactor = 1;
    public float ExplosionSimulationSpeedFactor = 1;
}
