/*
 * Fires the named trigger once, when Start runs, on the Animator that RequireComponent guarantees
 * is present.
 */
namespace VelvoVik.Core.UI.Animation {
    using VelvoVik.Core.Component;
    using UnityEngine;

    [RequireComponent(typeof(Animator))]
    public class SetTriggerOnStart : UnityCoreBehaviour {
        [SerializeField]
        private string triggerName;

        private void Start() {
            GetComponent<Animator>().SetTrigger(triggerName);
        }
    }
}
