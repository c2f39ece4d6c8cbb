/*
 * Animator state behaviour that writes the configured bool parameter each time its state is
 * entered.
 */
namespace VelvoVik.Core.UI.Animation {
    using UnityEngine;

    public class SetBoolOnAnimatorStateBehaviour : StateMachineBehaviour {
        [SerializeField]
        private string parameterName;
        [SerializeField]
        private bool value;

        public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) {
            animator.SetBool(parameterName, value);
        }
    }
}
