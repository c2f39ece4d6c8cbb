/*
 * Animates one settings button in and out. Appearing waits for the given delay, then scales the
 * image to 1 along a curve from the HUD service's settings dialog asset while the canvas group
 * fades to full alpha. Disappearing cancels a pending delayed appear and any running scale tween,
 * then snaps the scale to zero.
 */
using DG.Tweening;
using Selrolor.Helpers;
using AldeTix.Services;
using UnityEngine;
using UnityEngine.UI;

public class IngameSettingsButtonView : MonoBehaviour
{
    private Image image;
    private CanvasGroup canvasGroup;
    private Tween delayTween;

    [SerializeField]
    private float appearDuration = 0.25f;

    private void Awake()
    {
        image = GetComponent<Image>();
        canvasGroup = GetComponent<CanvasGroup>();
    }

    public void StartAppearAnimationWithDelay(float delay)
    {
        delayTween = DOVirtual.DelayedCall(
            delay,
            () =>
            {
                image
                    .transform
                    .DOScale(1f, appearDuration)
                    .SetEase(ServiceRegistry.Get<AldeTix.Services.HUDService>().GetSettingsDialogSo().SettingsButtonAppearScaleCurve);
                canvasGroup.DOFade(1f, appearDuration);
            }
        );
    }

    public void StartDisappearAnimation()
    {
        // Killing the delay keeps an appear that was still waiting from firing after the collapse.
        if (delayTween != null)
            delayTween.Kill();

        // Only the scale is reset here; the canvas group alpha stays where the fade left it.
        image.transform.DOKill();
        image.transform.localScale = Vector3.zero;
    }

    public void SetInvisible()
    {
        canvasGroup.alpha = 0f;
    }

    public void SetInteractibility(bool isInteractable)
    {
        image.raycastTarget = isInteractable;
        canvasGroup.blocksRaycasts = isInteractable;
    }
}
