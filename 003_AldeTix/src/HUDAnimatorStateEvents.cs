using Selrolor.Helpers;
using UnityEngine;

/// <summary>
/// Animator state behaviour that fires a static action each time its state is entered.
/// </summary>
public class HUDAnimatorStateEvents : StateMachineBehaviour
{
    public static GenericAction OnStateEntered;

    public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        OnStateEntered.Fire();
    }
}
