/*
 * Fades a loading overlay in and out and tracks shown overlays in a static list, so
 * IsAnyStillShown tells whether any is still visible.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using AldeTix.Ingame;
using AldeTix.Services;
using UnityEngine;

public class LoadingImageMediator : MonoBehaviour
{
    static readonly List<LoadingImageMediator> shownMediators = new List<LoadingImageMediator>();
    
    [SerializeField] CanvasGroup canvasGroup;
    [SerializeField] float fromHiddenToShownChangeTime = 1.0f;
    [SerializeField] float fromShownToHiddenChangeTime = 0.5f;
    [SerializeField] float textAlphaFadeInTime = 0.2f;

    public static bool IsAnyStillShown => shownMediators.Count > 0;
    private bool IsShown { set {
        if (value)
        {
            if (!IsShown) shownMediators.Add(this);
        }
        else
        {
            if (IsShown) shownMediators.Remove(this);
        }
    } get => shownMediators.Contains(this);}
    
    void Start()
    {
        var sceneTransitionService = ServiceRegistry.Get<SceneTransitionService>();
        // With no previous scene the overlay counts as shown and stays; after a transition it
        // fades out.
        IsShown = sceneTransitionService.PrevSceneName == null;
        if (IsShown) return;
        Hide();
    }

    void OnDestroy()
    {
        // Killing tweens stops their callbacks reaching this destroyed object, and clearing
        // IsShown drops it from the shared list.
        canvasGroup.DOKill();
        IsShown = false;
    }

    public void Show(Action onShown)
    {
        canvasGroup.DOFade(1.0f, fromHiddenToShownChangeTime).OnComplete(() =>
        {
            IsShown = true;
            DOVirtual.DelayedCall(textAlphaFadeInTime, () => onShown?.Invoke());
        });
    }

    void Hide()
    {
        // Forcing full alpha makes every fade-out start from opaque.
        canvasGroup.alpha = 1.0f;
        canvasGroup.DOFade(0.0f, fromShownToHiddenChangeTime).OnComplete(() => { IsShown = false; });
    }
}
