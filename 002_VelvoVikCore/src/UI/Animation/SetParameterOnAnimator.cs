/*
 * Component that exposes integer and bool setters for one named animator parameter, usable as
 * event targets.
 */
namespace VelvoVik.Core.UI.Animation {
    using VelvoVik.Core.Component;
    using UnityEngine;

    public class SetParameterOnAnimator : UnityCoreBehaviour {
        [SerializeField]
        private Animator stateMachine;
        [SerializeField]
        private string parameterName;

        public void SetTo(int value) {
            stateMachine.SetInteger(parameterName, value);
        }
        
        public void AdjustInteger(int adjustment) {
            // Applies a relative change to the current value: a stored 2 with an adjustment of −1
            // becomes 1.
            int value = stateMachine.GetInteger(parameterName) + adjustment;
            SetTo(value);
        }

        public void SetTo(bool value) {
            stateMachine.SetBool(parameterName, value);
        }
    }
}
