/*
 * Plays a short damped wobble: Z rotations alternate sides with shrinking angles and times, while
 * the scale dips to 0.93 and returns to one. Only one sequence is held at a time; StopShaking ends
 * it and IsShaking reports whether it is playing.
 */
using DG.Tweening;
using UnityEngine;

namespace AldeTix.Ingame.Effects
{
    public class TokenShakingVc : MonoBehaviour
    {
        private Sequence animationSequence;
        
        public void StartShaking()
        {
            // Calls do nothing while an active sequence exists.
            if (animationSequence == null || !animationSequence.IsActive())
            {
                animationSequence = DOTween.Sequence();
                animationSequence.Append(transform.DORotate(new Vector3(0, 0, 10), 0.08f));
                animationSequence.Append(transform.DORotate(new Vector3(0, 0, -9), 0.07f));
                animationSequence.Append(transform.DORotate(new Vector3(0, 0, 8), 0.06f));
                animationSequence.Append(transform.DORotate(new Vector3(0, 0, -7), 0.05f));
                animationSequence.Append(transform.DORotate(new Vector3(0, 0, 6), 0.04f));
                animationSequence.Append(transform.DORotate(new Vector3(0, 0, -5), 0.03f));
                animationSequence.Append(transform.DORotate(new Vector3(0, 0, 0), 0.02f));

                animationSequence.Insert(0, transform.DOScale(new Vector3(0.93f, 0.93f, 1f), 0.1f));
                // Duration() is read after all seven rotations are appended: 0.35 - 0.15 = 0.2, so
                // the scale-up ends with the last rotation.
                animationSequence.Insert(animationSequence.Duration() - 0.15f, transform.DOScale(Vector3.one, 0.15f));
            }
        }

        public void StopShaking()
        {
            if (animationSequence != null)
            {
                // True completes the sequence before killing it, leaving zero rotation and unit
                // scale.
                animationSequence.Kill(true);
                animationSequence = null;
            }
        }

        public bool IsShaking
        {
            get
            {
                // A paused sequence counts as not shaking.
                return animationSequence != null && animationSequence.IsPlaying();
            }
        }
    }
}
