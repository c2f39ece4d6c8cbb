/*
 * Shows one of several alternative objects of a map object and drives an Animator with appear and
 * disappear triggers. The Play methods fire a trigger and set a flag that a DOTween delayed call
 * clears after the configured duration. Show and Hide switch objects at once, with no animation.
 * Custom animations are fired as triggers by name.
 */
using System.Linq;
using DG.Tweening;
using UnityEngine;

namespace AldeTix.Scripts.MapObjects
{
    public class UnityAnimatorAnimatorController : MonoBehaviour, IAnimationController
    {
        [SerializeField]
        private GameObject[] options;
        private Animator myAnimator;
        private bool animationIsPlaying;
        /// <summary>
        /// Trigger names are hashed once for all instances, so SetTrigger avoids a string lookup on
        /// each call.
        /// </summary>
        private static readonly int AppearAnimationKey = Animator.StringToHash("appear");
        private static readonly int DisappearAnimationKey = Animator.StringToHash("disappear");

        [SerializeField]
        private float hideAnimationDuration = 1.0f;
        [SerializeField]
        private float showAnimationDuration = 1.0f;


        /// <summary>
        /// Looks up the Animator on this GameObject on first use; if there is none, it stays null
        /// and is looked up again on each access.
        /// </summary>
        private Animator MyAnimator
        {
            get
            {
                if (myAnimator == null)
                {
                    myAnimator = GetComponent<Animator>();
                }
                return myAnimator;
            }
        }

        #region IAnimationController implementation

        /// <summary>
        /// Activates only the option at versionToShow; an out-of-range index deactivates all
        /// options and fires no trigger.
        /// </summary>
        public void PlayShow(int versionToShow)
        {
            for (int i = 0; i < options.Length; i++)
            {
                if (versionToShow == i)
                {
                    options[i].SetActive(true);
                    MyAnimator.SetTrigger(AppearAnimationKey);

                    animationIsPlaying = true;
                    DOVirtual.DelayedCall(showAnimationDuration, () => { animationIsPlaying = false; });
                }
                else
                {
                    options[i].SetActive(false);
                }
            }
        }

        /// <summary>
        /// Fires the disappear trigger for each active option but leaves the objects active; with
        /// no active option, nothing happens and the flag is unchanged.
        /// </summary>
        public void PlayHide()
        {
            for (int i = 0; i < options.Length; i++)
            {
                if (options[i].activeSelf)
                {
                    MyAnimator.SetTrigger(DisappearAnimationKey);
                    animationIsPlaying = true;
                    DOVirtual.DelayedCall(hideAnimationDuration, () => { animationIsPlaying = false; });
                }
            }
        }

        public void Show(int versionToShow)
        {
            for (int i = 0; i < options.Length; i++)
            {
                if (versionToShow == i)
                {
                    options[i].SetActive(true);
                }
                else
                {
                    options[i].SetActive(false);
                }
            }
        }

        public void Hide()
        {
            for (int i = 0; i < options.Length; i++)
            {
                options[i].SetActive(false);
            }
        }

        public bool ShowHideAnimationIsPlaying()
        {
            return animationIsPlaying;
        }

        public void PlayCustomAnimation(string animationKey)
        {
            if (MyAnimator == null)
            {
                return;
            }

            // Counts the parameters with that name; a missing key is logged, but SetTrigger is
            // still called.
            var animation = MyAnimator.parameters.Count(x => x.name.Equals(animationKey));
            if (animation == 0)
            {
                Debug.LogError(string.Format("MapObjectAnimationController: Animation key doesn't exist: '{0}', GameObject: '{1}'", animationKey, this.gameObject.name));
            }

            MyAnimator.SetTrigger(animationKey);
        }

        #endregion
    }
}
