/*
 * Removes the Animator component itself, not its GameObject, as soon as the state carrying this
 * behaviour is entered.
 */
namespace VelvoVik.Core.UI.Animation {
    using UnityEngine;

    public class DestroyOnStateEnter : StateMachineBehaviour {
        public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) {
            base.OnStateEnter(animator, stateInfo, layerIndex);
            Destroy(animator);
        }
    }
}
