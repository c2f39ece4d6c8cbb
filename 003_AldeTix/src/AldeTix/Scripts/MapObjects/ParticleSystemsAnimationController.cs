/*
 * Plays and stops a set of particle systems as the show and hide steps of a map object's
 * IAnimationController. A timed flag reports when a played transition counts as finished.
 * versionToShow is ignored, and every system is played.
 */
using DG.Tweening;
using UnityEngine;

namespace AldeTix.Scripts.MapObjects
{
    public class ParticleSystemsAnimationController : MonoBehaviour, IAnimationController
    {
        [SerializeField]
        private ParticleSystem[] particleSystems;
        private bool animationIsPlaying;
        [SerializeField]
        private float hideAnimationDuration = 1.0f;
        [SerializeField]
        private float showAnimationDuration = 1.0f;
        
        #region IAnimationController implementation

        public void PlayShow(int versionToShow)
        {
            foreach (var ps in particleSystems)
            {
                ps.Play();
            }

            // A DOTween delayed call sets the flag back to false after showAnimationDuration
            // seconds; Show and Hide leave the flag unchanged.
            animationIsPlaying = true;
            DOVirtual.DelayedCall(showAnimationDuration, () => { animationIsPlaying = false; });
        }

        public void PlayHide()
        {
            foreach (var ps in particleSystems)
            {
                ps.Stop();
            }

            animationIsPlaying = true;
            DOVirtual.DelayedCall(hideAnimationDuration, () => { animationIsPlaying = false; });
        }

        public void Show(int versionToShow)
        {
            foreach (var ps in particleSystems)
            {
                ps.Play();
            }
        }

        public void Hide()
        {
            foreach (var ps in particleSystems)
            {
                ps.Stop();
            }
        }

        public bool ShowHideAnimationIsPlaying()
        {
            return animationIsPlaying;
        }

        public void PlayCustomAnimation(string animationKey)
        {
            // Custom keys are not supported; the call only logs an error.
            Debug.LogError("ParticleSystemsAnimationController does not have custom animation support");
        }

        #endregion
    }
}
