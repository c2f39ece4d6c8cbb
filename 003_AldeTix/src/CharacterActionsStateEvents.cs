/*
 * Fires its event on entering any animator state it is attached to, and BaseAgentMove treats that
 * as the end of an animation.
 */
using Selrolor.Helpers;
using UnityEngine;

public class CharacterActionsStateEvents : StateMachineBehaviour
{
    public GenericAction OnDefaultAnimationStateEntered;

    public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        GenericEventHandlerHelper.Fire(OnDefaultAnimationStateEntered);
    }
}
