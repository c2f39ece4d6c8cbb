/*
 * Makes a light flicker by toggling its enabled state, then waiting frames until at least time
 * seconds have passed before toggling again.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(Light))]
public class WFX_LightFlicker : MonoBehaviour {

    public float time = 0.05f;
    private float timer;

    void Start()
    {
        // The field time is read again at each reset, so changing it takes effect after the
        // current wait.
        timer = time;
        StartCoroutine("Flicker");
    }

    IEnumerator Flicker()
    {
        while (true)
        {
            GetComponent<Light>().enabled = !GetComponent<Light>().enabled;
            do
            {
                timer -= Time.deltaTime;
                yield return null;
            } while (timer > 0f);
            timer = time;
        }
    }
}
