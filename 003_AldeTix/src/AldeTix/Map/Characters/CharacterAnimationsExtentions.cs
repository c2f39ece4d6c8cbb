/*
 * Bundles an animator, a trigger name and an optional action, and provides helpers that run that
 * action before setting or resetting the trigger.
 */
using Selrolor.Helpers;
using UnityEngine;

public class CharacterAnimationData
{
    public Animator Animator;
    public string AnimationKey;
    public GenericAction CustomAction;

    public CharacterAnimationData(Animator animator, string animationKey, GenericAction customAction = null)
    {
        Animator = animator;
        AnimationKey = animationKey;
        CustomAction = customAction;
    }
}

namespace AldeTix.Map.Characters
{
    public static class CharacterAnimationsExtention
    {
        public static void SetTriggerAnimation(CharacterAnimationData data)
        {
            // The custom action runs before the trigger changes.
            GenericEventHandlerHelper.Fire(data.CustomAction);
            data.Animator.SetTrigger(data.AnimationKey);
        }

        public static void ResetTriggerAnimation(CharacterAnimationData data)
        {
            GenericEventHandlerHelper.Fire(data.CustomAction);
            data.Animator.ResetTrigger(data.AnimationKey);
        }
    }
}
