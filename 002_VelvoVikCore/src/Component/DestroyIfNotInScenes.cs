/*
 * Destroys its GameObject on Awake unless the active scene's name is in the serialized list. The
 * match is exact and case-sensitive, and an empty list always destroys it.
 */
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using Zenject;
using UnityEngine;

namespace VelvoVik.Core.Component
{
    public class DestroyIfNotInScenes : UnityCoreBehaviour
    {
        [SerializeField]
        private List<string> scenes;

        private void Awake()
        {
            if (!scenes.Contains(SceneManager.GetActiveScene().name)) {
                Destroy(gameObject);
            }
        }
    }
}
