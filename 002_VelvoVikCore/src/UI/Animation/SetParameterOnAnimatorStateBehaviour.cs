/*
 * Animator state behaviour that writes the configured integer parameter each time its state is
 * entered.
 */
namespace VelvoVik.Core.UI.Animation {
    using UnityEngine;

    public class SetParameterOnAnimatorStateBehaviour : StateMachineBehaviour {
        [SerializeField]
        private string parameterName;
        [SerializeField]
        private int value;

        public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) {
            animator.SetInteger(parameterName, value);
        }
    }
}
