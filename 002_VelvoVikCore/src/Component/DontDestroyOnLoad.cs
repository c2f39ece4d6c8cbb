/*
 * Keeps its GameObject alive across scene loads from Awake, while DestroyOnCommand removes it
 * after the given delay in seconds.
 */
using VelvoVik.Core.Utilities;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Component
{
    public class DontDestroyOnLoad : UnityCoreBehaviour
    {
        public void DestroyOnCommand(float delay)
        {
            Destroy(gameObject, delay);
        }

        protected void Awake()
        {
            // Global Object
            DontDestroyOnLoad(gameObject);
        }
    }
}
