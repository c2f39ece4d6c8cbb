/*
 * Asset created from the editor menu that holds grater and rolling pin delays, one before the
 * first kill and one per token kill, plus two rolling pin factors defaulting to 1.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "BoostersSO", menuName = "SO/BoostersSO")]
public class BoostersSO : ScriptableObject
{
    [Header("Grater")]
    public float GratedDelayForFirstKill = 0.1f;
    public float GraterDelayPerTokenKill = 0.15f;
    
    [Header("RollingPin")]
    public float RollingPinDelayForFirstKill = 0.1f;
    public float RollingPinDelayPerTokenKill = 0.15f;

    [Header("Factors")]
    public float RollingPinDelayForFirstKillFactor = 1.0f;
    public float RollingPinDelayPerTokenKillFactor = 1.0f;
}
