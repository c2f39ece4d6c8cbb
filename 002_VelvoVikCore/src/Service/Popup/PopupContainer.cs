/*
 * Owns the full-screen overlay behind popups and the parent transform that popups are created
 * under. Showing blocks through the Blocker base and sets the overlay color. Hiding fades the
 * alpha to zero over fadeTime, then unblocks and deactivates the overlay.
 */
using System.Collections;
using VelvoVik.Core.Component;
using VelvoVik.Core.Service.Blockade;
using UnityEngine;
using UnityEngine.UI;

namespace VelvoVik.Core.Service.Popup {
    public sealed class PopupContainer : Blocker<BlockadeType> {
        public bool IsActive {
            get {
                return popupOverlay.gameObject.activeInHierarchy;
            }
        }

        [SerializeField]
        private GameObject popupOverlay;
        [SerializeField]
        private Color overlayColor;
        [SerializeField]
        private float fadeTime;

        private Coroutine fadeCoroutine;

        public void ShowOverlay() {
            // Stops a fade still running from HideOverlay; otherwise that fade would later unblock
            // and hide the overlay just shown.
            if(fadeCoroutine != null) {
                StopCoroutine(fadeCoroutine);
                fadeCoroutine = null;
            }

            Block();
            // Restores the full color, including alpha that an earlier fade drove to zero.
            popupOverlay.GetComponent<Image>().color = overlayColor;
            popupOverlay.gameObject.SetActive(true);
        }

        public void HideOverlay() {
            fadeCoroutine = StartCoroutine(FadeOverlayCoroutine());
        }

        private IEnumerator FadeOverlayCoroutine() {
            float time = 0;
            Image overlayImage = popupOverlay.GetComponent<Image>();

            // With no Image there is nothing to fade, so it unblocks and hides at once.
            if(overlayImage != null) {
                while(time < fadeTime) {
                    time += Time.deltaTime;

                    Color color = overlayImage.color;
                    // Lerps from the current alpha by a growing fraction. With fadeTime 0.5 and
                    // 0.1 s frames, alpha goes 1 → 0.8 → 0.48 and reaches 0 on the frame where
                    // time passes fadeTime.
                    color.a = Mathf.Lerp(color.a, 0f, time / fadeTime);
                    overlayImage.color = color;

                    yield return null;
                }
            }

            Unblock();
            popupOverlay.gameObject.SetActive(false);
            fadeCoroutine = null;
        }
    }
}
