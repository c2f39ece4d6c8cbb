/*
 * Slides a dialogue camera along its local X axis to match a chat behavior. The "slid in" and
 * "listening" targets are blended between a 4:3 value and a 39:18 value. The blend uses the
 * aspect-ratio service's converted ratio, read again on each use. SetBehavior either parks the
 * camera at the out position and hides it, or activates it and tweens X with DOTween over
 * slidingTransitionTime. The slide-in cases first snap to the out position so the tween starts
 * from there.
 */
#pragma warning disable 649

using System;

using DG.Tweening;

using AldeTix.Services;

using UnityEngine;

namespace AldeTix.Map.UI {
    public class DialogueCamera : MonoBehaviour {
        [Space]
        [SerializeField]
        private float slidedOutPosition;
        [Space]
        [SerializeField]
        private float slidedInPositionFor39To18Ratio;
        [SerializeField]
        private float slidedInPositionFor4To3Ratio;
        [SerializeField]
        private float slidingTransitionTime = 0.5f;

        [Space]
        [SerializeField]
        private float listeningPositionFor39To18Ratio = 1.17f;
        [SerializeField]
        private float listeningPositionFor4To3Ratio = 0.6f;

        /// <summary>
        /// Mathf.Lerp clamps the ratio to 0..1. Example: a 4:3 value of 2, a 39:18 value of 4 and a
        /// ratio of 0.5 give 3.
        /// </summary>
        private float SlidedInPosition {
            get {
                var value = Mathf.Lerp(
                    slidedInPositionFor4To3Ratio,
                    slidedInPositionFor39To18Ratio,
                    ServiceRegistry.Get<AspectRatioService>().GetConvertedRatio());

                return value;
            }
        }

        private float ListeningPosition {
            get {
                var value = Mathf.Lerp(
                    listeningPositionFor4To3Ratio,
                    listeningPositionFor39To18Ratio,
                    ServiceRegistry.Get<AspectRatioService>().GetConvertedRatio());

                return value;
            }
        }

        public void Display(bool value) {
            gameObject.SetActive(value);
        }

        public void SetBehavior(ChatBehaviors dataBehavior) {
            switch (dataBehavior) {
                // Snaps to the out position with no tween before deactivating, so the next
                // slide-in starts from a known place.
                case ChatBehaviors.NotVisible:
                    transform.localPosition = new Vector3(slidedOutPosition, transform.localPosition.y, transform.localPosition.z);
                    gameObject.SetActive(false);
                    break;

                case ChatBehaviors.SlideIn:
                    transform.localPosition = new Vector3(slidedOutPosition, transform.localPosition.y, transform.localPosition.z);
                    gameObject.SetActive(true);
                    transform.DOLocalMoveX(
                        SlidedInPosition,
                        slidingTransitionTime);
                    break;

                // SlideOut does not reset the start, so it tweens from wherever the camera
                // currently is.
                case ChatBehaviors.SlideOut:
                    gameObject.SetActive(true);
                    transform.DOLocalMoveX(
                        slidedOutPosition,
                        slidingTransitionTime);
                    break;

                // Speaking has the same target as SlideIn but keeps the current position as the
                // start. A camera already slid in therefore stays put.
                case ChatBehaviors.Speaking:
                    gameObject.SetActive(true);
                    transform.DOLocalMoveX(
                        SlidedInPosition,
                        slidingTransitionTime);
                    break;

                case ChatBehaviors.Listening:
                    gameObject.SetActive(true);
                    transform.DOLocalMoveX(
                        ListeningPosition,
                        slidingTransitionTime);
                    break;

                case ChatBehaviors.SlideInListening:
                    transform.localPosition = new Vector3(slidedOutPosition, transform.localPosition.y, transform.localPosition.z);
                    gameObject.SetActive(true);
                    transform.DOLocalMoveX(
                        ListeningPosition,
                        slidingTransitionTime);
                    break;

                // Behaviors not handled above throw instead of leaving the camera unchanged.
                default:
                    throw new ArgumentOutOfRangeException("dataBehavior", dataBehavior, null);
            }
        }
    }
}
