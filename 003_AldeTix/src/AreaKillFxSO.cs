/*
 * Asset created from the editor menu that holds timing values for the area-kill effect. It stores
 * a lifetime and duration for the center, burst and dust particle systems, two factors, and the
 * length of an explode animation clip.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "AreaKillFxSo", menuName = "SO/AreaKillFxSO")]
public class AreaKillFxSO : ScriptableObject
{
    [Header("AreaKill Fx Settings")]
    [Space]
    [Header("Center Particle System")]
    public float CenterParticleSystemLifeTime;
    public float CenterParticleSystemDuration;

    [Header("Burst Particle System")]
    public float BurstParticleSystemLifeTime;
    public float BurstParticleSystemDuration;

    [Header("Dust Particle System")]
    public float DustParticleSystemLifeTime;
    public float DustParticleSystemDuration;

    [Header("Particle System Factors")]
    public float ParticleSystemLifeTimeFactor;
    public float ParticleSystemDurationFactor;
    
    [SerializeField]
    private AnimationClip explodeAnimationClip;

    /// <summary>
    /// Read from the serialized clip on each access, in seconds, and fails if the clip reference is
    /// unassigned.
    /// </summary>
    public float ExplodeAnimationLength
    {
        get { return this.explodeAnimationClip.length; }
    }
}
