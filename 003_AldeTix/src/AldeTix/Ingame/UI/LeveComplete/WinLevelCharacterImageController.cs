/*
 * Slides a character image into view after a level win and back out again. Awake registers this
 * component with LevelCompleteService and hides the image. Showing waits showDelay seconds,
 * reveals the service's character model, then slides the image from the out anchor to the in
 * anchor.
 */
using DG.Tweening;
using AldeTix.Services;
using UnityEngine;

namespace AldeTix.Ingame.UI.LeveComplete
{
    public class WinLevelCharacterImageController : MonoBehaviour
    {
        [SerializeField]
        private Transform transformToMove;

        [SerializeField]
        private Transform slidedOutTransform;

        [SerializeField]
        private Transform slidedInTransform;

        [SerializeField]
        private float slideDuration = 3;

        [SerializeField]
        private float showDelay = 2;

        void Awake()
        {
            ServiceRegistry.Get<LevelCompleteService>().WinLevelCharacterImageController = this;
            transformToMove.gameObject.SetActive(false);
        }

        public void ShowAfterDelay()
        {
            DOVirtual.DelayedCall(showDelay, () =>
            {
                ServiceRegistry.Get<LevelCompleteService>().WinLevelCharacterModel.ShowAndPlayAnimation();
                // The image snaps to the out anchor first, so each show starts from the same
                // place.
                transformToMove.position = slidedOutTransform.position;
                transformToMove.gameObject.SetActive(true);
                transformToMove.DOMove(slidedInTransform.position, slideDuration);
            });
        }

        public void Hide()
        {
            transformToMove.DOMove(slidedOutTransform.position, slideDuration);
                // Deactivation waits exactly slideDuration, so the image disappears just as the
                // slide-out tween ends.
                DOVirtual.DelayedCall(slideDuration, () =>
                {
                    transformToMove.gameObject.SetActive(false);
                });
            }
    }
}
