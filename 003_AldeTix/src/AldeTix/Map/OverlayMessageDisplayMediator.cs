
/*
 * Registers itself with the overlay message service on Start, then fades a TextMeshPro label in or
 * out when asked. ShowText sets the translated text and starts a fade-in, and HideText starts a
 * fade-out. Both stop every running coroutine on this component first, so only one fade drives the
 * label's alpha at a time.
 */
using AldeTix.Scripts;

using System.Collections;
using TMPro;
using UnityEngine;

namespace AldeTix.Map {
    public class OverlayMessageDisplayMediator : BaseUI {
        [SerializeField]
        private TextMeshProUGUI text;
        [SerializeField]
        private float showingTextSpeed = 5f;

        private void Start() {
            ServiceRegistry.Get<AldeTix.Services.OverlayMessageDisplayService>().SetupMediator(this);
        }

        public void ShowText(string message) {
            // A null or empty message clears the label without calling the translation helper.
            text.text = string.IsNullOrEmpty(message) ? string.Empty : DialogTranslationHelper.TranslateMessage(message);
            StopAllCoroutines();
            StartCoroutine(ShowTextCoroutine());
        }

        public void HideText() {
            StopAllCoroutines();
            StartCoroutine(HideTextCoroutine());
        }

        private IEnumerator ShowTextCoroutine() {
            var percentage = 0f;
            while (percentage < 1) {
                // The step scales with frame time, so the fade lasts about 1 / showingTextSpeed
                // seconds. With speed 5 at 60 fps, each frame adds about 0.083, and the fade takes
                // about 12 frames or 0.2 s.
                percentage += Time.deltaTime * showingTextSpeed;
                text.alpha = percentage;
                yield return null;
            }
        }

        private IEnumerator HideTextCoroutine() {
            var percentage = 1f;
            while (percentage > 0) {
                percentage -= Time.deltaTime * showingTextSpeed;
                text.alpha = percentage;
                yield return null;
            }
        }
    }
}
