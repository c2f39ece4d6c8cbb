/*
 * Holds a trigger key and a scene name as public fields; it has no behaviour of its own.
 */
using Zenject;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace VelvoVik.Core.Component
{
    public class JumpToScene : UnityCoreBehaviour
    {
        public KeyCode triggerKey;
        public string sceneName; 
    }
}
