/*
 * Shows this object only while the character found through ICharacterWithPhone on itself or a
 * parent is on a call. A call start shows it after 0.1 s and a call finish hides it after 0.6 s.
 * Both are DOTween delayed calls targeted at this component, so DOTween.Kill(this) cancels them
 * together.
 */
using DG.Tweening;
using Selrolor.Helpers;
using UnityEngine;

namespace AldeTix.Map.Characters
{
    public class CellPhone : MonoBehaviour
    {
        private const float SET_VISIBLE_DELAY       = 0.1f;
        private const float SET_NOT_VISIBLE_DELAY   = 0.6f;

        private ICharacterWithPhone characterWithPhone;
        
        private void Start()
        {
            characterWithPhone = GetComponentInParent<ICharacterWithPhone>();

            if (characterWithPhone == null)
            {
                Debug.LogWarning("Cannot find ICharacterWithPhone in parents! Returning");
            }
            else
            {
                characterWithPhone.OnPhonecallStart += SetAsEnabledAfterDelay;
                characterWithPhone.OnPhonecallFinish += SetAsDisabledAfterDelay;
            }

            // This runs even when no character was found, so in that case the phone is left
            // hidden.
            gameObject.SetActive(false);
        }

        private void OnDestroy()
        {
            if (characterWithPhone == null)
            {
                return;
            }
            
            characterWithPhone.OnPhonecallStart -= SetAsEnabledAfterDelay;
            characterWithPhone.OnPhonecallFinish -= SetAsDisabledAfterDelay;
            // This kills any show or hide still pending, because their callbacks act on this
            // gameObject.
            DOTween.Kill(this);
        }

        private void SetAsEnabledAfterDelay()
        {
            // A new call cancels a hide still pending from the previous one.
            DOTween.Kill(this);
            DOVirtual.DelayedCall(SET_VISIBLE_DELAY, () => gameObject.SetActive(true)).SetTarget(this);
        }

        private void SetAsDisabledAfterDelay()
        {
            // A finish does not cancel a pending show: a call that starts at 0 s and ends at 0.05
            // s shows the phone at 0.1 s and hides it at 0.65 s.
            DOVirtual.DelayedCall(SET_NOT_VISIBLE_DELAY, () => gameObject.SetActive(false)).SetTarget(this);
        }
    }
}
