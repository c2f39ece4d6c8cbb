/*
 * On entering its animator state, plays the configured Spine animation on track 0, replacing that
 * track's current animation and looping if isLoop is set.
 */
using Spine.Unity;
using UnityEngine;

public class SpineAnimationController : StateMachineBehaviour
{
    [SerializeField] 
    private string animationName;

    [SerializeField] 
    private bool isLoop;

    private void OnStateEnter(Animator animator, AnimatorStateInfo animatorStateInfo,  int layerIndex
    )
    {
        var skeletonAnimation = animator.GetComponent<SkeletonAnimation>();
        skeletonAnimation.state.SetAnimation(0, animationName, isLoop);
    }
}
