/*
 * Animator state behaviour that reports entering and leaving its state through one static event.
 * Each report carries the state value set on the asset and either Enter or Exit.
 */
using Selrolor.Helpers;
using UnityEngine;

public class AnimatorStateEvents : StateMachineBehaviour
{
	public AnimatorStates animatorState;
	/// <summary>
	/// The event is static and shared by every instance, so listeners must tell states apart by the
	/// AnimatorStates argument.
	/// </summary>
	public static GenericAction<AnimatorStates, AnimatorEventTypes> OnStateChanged;

	public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
	{
		GenericEventHandlerHelper.Fire(OnStateChanged, animatorState, AnimatorEventTypes.Enter);
	}

	public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
	{
		GenericEventHandlerHelper.Fire(OnStateChanged, animatorState, AnimatorEventTypes.Exit);
	}
}
