/*
 * Removes a particle effect once it has finished: each time the object is enabled, a coroutine
 * polls every half second whether the ParticleSystem, including its children, is still alive, and
 * then either deactivates the object or destroys it, depending on OnlyDeactivate.
 */
using System.Collections;
using UnityEngine;

[RequireComponent(typeof(ParticleSystem))]
public class CFX_AutoDestructShuriken : MonoBehaviour
{
        public bool OnlyDeactivate;

        private void OnEnable()
        {
                StartCoroutine("CheckIfAlive");
        }

        private IEnumerator CheckIfAlive ()
        {
                while(true)
                {
                        yield return new WaitForSeconds(0.5f);
                        if(!GetComponent<ParticleSystem>().IsAlive(true))
                        {
                                if(OnlyDeactivate)
                                {
										this.gameObject.SetActive(false);
                                }
                                else
	                            {
		                            GameObject.Destroy(this.gameObject);
		                        }
							break;
                        }
                }
        }
}
