/*
 * Plays the firework explosion sound once per burst: it plays when particles appear after a count
 * of zero and stays silent until the count returns to zero.
 */
using UnityEngine;

public class PlayFireworkSound : MonoBehaviour
{
    private bool isExplosion = false;
    ParticleSystem ps;

    // Use this for initialization
    void Awake()
    {
        ps = GetComponent<ParticleSystem>();
    }
    void Update()
    {
        if (ps.particleCount == 0)
        {
            isExplosion = false;
        }
        else if(!isExplosion)
        {
            AudioController.PlaySound(false, "SFX_FireworkExplosion");
            isExplosion = true;
        }
    }
}
