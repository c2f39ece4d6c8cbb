/*
 * Destroys every prop that the AnimationEventsHandler on the animator's object has spawned,
 * whenever an animator state is entered.
 */
using UnityEngine;

public class AnimationEventsHandlerStateCleaner : StateMachineBehaviour
{

    protected AnimationEventsHandler animEvntHandler;
    public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        //get the animevnthandler
        if (animEvntHandler == null)
        {
            // The lookup runs once and is cached in the field for later state entries.
            animEvntHandler = animator.gameObject.GetComponent<AnimationEventsHandler>();
        }


        // get the lists from the anim evnt handler
        var toDstList = animEvntHandler.ToDestroyObjects;
        var liveFrvnList = animEvntHandler.LiveForeverObjects;

        //for each list destroy them
        foreach (var go in animEvntHandler.ToDestroyObjects)
        {
            if(go != null)
                Destroy(go);
        }

        foreach (var go in animEvntHandler.LiveForeverObjects)
        {
            if (go != null)
                Destroy(go);
        }
    }
}
