/*
 * Replaces a first-state sprite with a one-shot Spine chocolate-cover animation, then shows a
 * second-state sprite once that animation completes.
 */
using Spine;
using Spine.Unity;
using UnityEngine;
using UnityEngine.Rendering;
using AnimationState = Spine.AnimationState;

public class ChocolateStrawberryEffect : MonoBehaviour
{
    private const string CHOCOLATE_ANIMATION_NAME = "choco cover";
    
    [SerializeField] private SkeletonAnimation skeletonAnimation;
    [SerializeField] private MeshRenderer meshRenderer;
    [SerializeField] private SortingGroup sortingGroup;
    [SerializeField] private SpriteRenderer firstStateRenderer;
    [SerializeField] private SpriteRenderer secondStateRenderer;

    public void TriggerChocolateAppearAnimation()
    {
        firstStateRenderer.gameObject.SetActive(false);
        skeletonAnimation.gameObject.SetActive(true);
        gameObject.SetActive(true);
        // Draws the Spine mesh one step above the sorting group's own order.
        meshRenderer.sortingOrder = sortingGroup.sortingOrder + 1;

        skeletonAnimation.AnimationState.SetAnimation(0, CHOCOLATE_ANIMATION_NAME, false);
        // Subscribed after the non-looping track starts. When it completes, the handler hides the
        // skeleton and reveals the second sprite.
        skeletonAnimation.AnimationState.Complete += OnAnimationComplete;
    }

    private void OnAnimationComplete(TrackEntry trackentry)
    {
        skeletonAnimation.gameObject.SetActive(false);
        secondStateRenderer.gameObject.SetActive(true);
    }
}
