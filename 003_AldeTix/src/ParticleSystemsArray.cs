/*
 * Holds an editor-assigned list of particle systems so they can all be hidden at once, or all
 * given one start-color gradient and played.
 */
using System.Collections.Generic;
using UnityEngine;

public class ParticleSystemsArray : MonoBehaviour
{
    public List<ParticleSystem> ParticleSystems;

    public void DeactivateGameobjectsWithSystems()
    {
        foreach (var particleSys in ParticleSystems)
        {
            particleSys.gameObject.SetActive(false);
        }
    }
    
    public void SetGradientToSystemsAndPlay(Gradient gradient)
    {
        foreach (var particleSys in ParticleSystems)
        {
            // The main module is an accessor, so setting startColor on it changes the particle
            // system itself.
            var main = particleSys.main;
            main.startColor = gradient;
            particleSys.Play();
        }
    }
}
