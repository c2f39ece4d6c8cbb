/*
 * Destroys its GameObject on Awake when the running RuntimePlatform is not in the serialized list,
 * so an empty list removes it everywhere.
 */
using System.Collections.Generic;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Component
{
    public class DestroyIfUnsupportedPlatform : UnityCoreBehaviour
    {
        [SerializeField]
        private List<RuntimePlatform> supportedPlatforms;

        private void Awake()
        {
            if (!supportedPlatforms.Contains(Application.platform)) {
                Destroy(gameObject);
            }
        }
    }
}
