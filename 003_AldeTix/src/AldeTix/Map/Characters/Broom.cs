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

        void Start()
        {
            characterWithBroom = GetComponentInParent<ICharacterWithBroom>();
            // Without a parent character the broom just hides and never reappears.
            if (characterWithBroom == null)
            {
                Debug.LogWarning("Cannot find ICharacterWithBroom in parents! Returning");
            }
            else
            {
                    characterWithBroom.OnSwipeStart += SetAsEnabledAfterDelay;
                    characterWithBroom.OnSwipeFinish += SetAsDisabledAfterDelay;
            }

            // Hidden until the first swipe starts.
            gameObject.SetActive(false);
        }

        private void OnDestroy()
        {
            if (characterWithBroom == null)
            {
                return;
            }

            characterWithBroom.OnSwipeStart -= SetAsEnabledAfterDelay;
            characterWithBroom.OnSwipeFinish -= SetAsDisabledAfterDelay;
        }

        private void SetAsEnabledAfterDelay()
        {
            // The delayed calls are not killed on destroy or when a swipe ends early, so a late
            // call can still toggle the object afterwards.
            DOVirtual.DelayedCall(SET_VISIBLE_DELAY, () =>
            {
                gameObject.SetActive(true);
            });
        }

        private void SetAsDisabledAfterDelay()
        {
            DOVirtual.DelayedCall(SET_NOT_VISIBLE_DELAY, () =>
            {
                gameObject.SetActive(false);
            });
        }
    }
    
}
