/*
 * Shows a broom child while its parent character swipes. It finds an ICharacterWithBroom above it,
 * hooks that character's swipe events, and hides itself at start. Swipe start shows it after 0.8
 * seconds and swipe finish hides it after 1.3, both through delayed tweens. For a swipe from 0 to
 * 0.5 seconds, the broom appears at 0.8 and disappears at 1.8.
 */
using DG.Tweening;
using Selrolor.Helpers;
using AldeTix.Map.Characters;
using UnityEngine;

namespace AldeTix.Map.Characters
{
    public class Broom : MonoBehaviour
    {
        private const float SET_VISIBLE_DELAY = 0.8f;
        private const float SET_NOT_VISIBLE_DELAY = 1.3f;
        
        private ICharacterWithBroom characterWithBroom;
        private Tween enableTween;
        private Tween disableTween;

        void Start()
        {
            // GetComponentInParent searches this object itself before its parents.
            characterWithBroom = GetComponentInParent<ICharacterWithBroom>();
            if (characterWithBroom == null)
            {
                Debug.LogWarning("Cannot find ICharacterWithBroom in parents! Returning");
            }
            else
            {
                    characterWithBroom.OnSwipeStart += SetAsEnabledAfterDelay;
                    characterWithBroom.OnSwipeFinish += SetAsDisabledAfterDelay;
            }

            // Hidden even when no character is found, in which case the broom stays off.
            gameObject.SetActive(false);
        }

        private void OnDestroy()
        {
            enableTween?.Kill();
            disableTween?.Kill();
            if (characterWithBroom == null)
            {
                return;
            }

            characterWithBroom.OnSwipeStart -= SetAsEnabledAfterDelay;
            characterWithBroom.OnSwipeFinish -= SetAsDisabledAfterDelay;
        }

        private void SetAsEnabledAfterDelay()
        {
            // The delayed calls are killed on destroy, and a new swipe cancels a pending hide.
            disableTween?.Kill();
            enableTween = DOVirtual.DelayedCall(SET_VISIBLE_DELAY, () =>
            {
                gameObject.SetActive(true);
            });
        }

        private void SetAsDisabledAfterDelay()
        {
            disableTween = DOVirtual.DelayedCall(SET_NOT_VISIBLE_DELAY, () =>
            {
                gameObject.SetActive(false);
            });
        }
    }
    
}
