/*
 * Wraps a character's container and Animator. Showing only activates the container. The two public
 * methods fire named Animator triggers through one checked helper.
 */
using System.Linq;
using UnityEngine;

namespace AldeTix.Ingame.UI.LeveComplete
{
    public class WinLevelCharacterModel : MonoBehaviour
    {
        /// <summary>
        /// These strings must match trigger parameter names on the Animator controller.
        /// </summary>
        private const string CELEBRATE_KEY = "Celebrating";
        private const string CHECKING_SUM_UP_KEY = "CheckingSumUp";

        [SerializeField]
        private GameObject container;

        [SerializeField]
        private Animator animator;

        public void ShowAndPlayAnimation()
        {
            container.SetActive(true);
        }
        
        public void TriggerCelebratingAnimation()
        {
            TriggerAnimation(CELEBRATE_KEY);
        }

        public void TriggerCheckingSumUpAnimation()
        {
            TriggerAnimation(CHECKING_SUM_UP_KEY);
        }

        private void TriggerAnimation(string animationKey)
        {
            // A missing parameter is logged as an error, and SetTrigger is still called with the
            // same name afterwards.
            if (animator.parameters.Count(x => x.name.Equals(animationKey)) == 0)
            {
                Debug.LogError($"{GetType().Name}: Animation key doesn't exist: '{animationKey}', GameObject: '{gameObject.name}'");
            }

            animator.SetTrigger(animationKey);
        }
    }
}
