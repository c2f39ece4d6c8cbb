/*
 * Restarts a particle system every fixed number of frames, forever, from a coroutine started in
 * Start.
 */
using System.Collections;
using UnityEngine;

public class AnimationEventTrigger : MonoBehaviour
{
    [SerializeField] ParticleSystem system = null;
    [SerializeField] int frames = 10;

    void Start()
    {
        StartCoroutine(FireEventAfterFrames(frames));
    }

    IEnumerator FireEventAfterFrames(int i)
    {
        int counter = 0;
        while (true)
        {
            yield return null;
            counter++;
            // With frames 10 it fires at counts 10, 20 and 30; zero never fires.
            if (i != 0 && counter % i == 0)
            {
                FireEvent();
            }
        }
    }

    void FireEvent()
    {
        system.Stop();
        system.Play();
    }
}
