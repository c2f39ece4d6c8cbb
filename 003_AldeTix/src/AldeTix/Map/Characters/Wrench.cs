/*
 * Shows this object while the character found through ICharacterWithWrench on itself or a parent
 * is repairing. Start subscribes to the repair start and finish events and hides the object. A
 * start shows it after 0.5 s and a finish hides it after 0.6 s. OnDestroy only unsubscribes.
 */
using DG.Tweening;
using Selrolor.Helpers;
using UnityEngine;

namespace AldeTix.Map.Characters
{
    public class Wrench : MonoBehaviour
    {
        private const float SET_VISIBLE_DELAY       = 0.5f;
        private const float SET_NOT_VISIBLE_DELAY   = 0.6f;

        private ICharacterWithWrench characterWithWrench;
        
        private void Start()
        {
            characterWithWrench = GetComponentInParent<ICharacterWithWrench>();

            if (characterWithWrench == null)
            {
                Debug.LogWarning("Cannot find ICharacterWithPhone in parents! Returning");
            }
            else
            {
                characterWithWrench.OnRepairStart += SetAsEnabledAfterDelay;
                characterWithWrench.OnRepairFinish += SetAsDisabledAfterDelay;
            }

            gameObject.SetActive(false);
        }
        
        private void OnDestroy()
        {
            if (characterWithWrench == null)
            {
                return;
            }
            
            characterWithWrench.OnRepairStart -= SetAsEnabledAfterDelay;
            characterWithWrench.OnRepairFinish -= SetAsDisabledAfterDelay;
        }
        
        private void SetAsEnabledAfterDelay()
        {
            // Unlike the phone's calls, these delayed calls get no target, so no Kill here cancels
            // them: a repair lasting 0.2 s shows the wrench at 0.5 s and hides it at 0.8 s.
            DOVirtual.DelayedCall(SET_VISIBLE_DELAY, () => gameObject.SetActive(true));
        }

        private void SetAsDisabledAfterDelay()
        {
            DOVirtual.DelayedCall(SET_NOT_VISIBLE_DELAY, () => gameObject.SetActive(false));
        }
    }
}
