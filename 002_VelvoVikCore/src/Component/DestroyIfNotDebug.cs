/*
 * Removes its GameObject on Awake in non-development builds, keeping it only in debug builds.
 */
using UnityEngine;

namespace VelvoVik.Core.Component
{
    public class DestroyIfNotDebug : UnityCoreBehaviour
    {
        private void Awake()
        {
            if (!Debug.isDebugBuild) {
                Destroy(gameObject);
            }
        }
    }
}
