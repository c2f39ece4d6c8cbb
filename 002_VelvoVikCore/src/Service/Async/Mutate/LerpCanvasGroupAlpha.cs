/*
 * Fades a CanvasGroup's alpha from its value at construction to a target value, driven through
 * IAsyncService.OverTime.
 */
using System;
using UnityEngine;

namespace VelvoVik.Core.Service.Async.Mutate {
  public class LerpCanvasGroupAlpha : BaseMutateOverTime {
    private readonly CanvasGroup canvasGroup;
    private readonly float originAlpha;
    private readonly float targetAlpha;
    private readonly Action callback;

    public LerpCanvasGroupAlpha(CanvasGroup canvasGroup, float targetAlpha, Action callback) {
      this.canvasGroup = canvasGroup;
      originAlpha = canvasGroup.alpha;
      this.targetAlpha = targetAlpha;
      this.callback = callback;
    }
    
    public override void Mutate(float elapsedTime, float duration) {
      // Mathf.Lerp clamps the fraction, so any elapsed time past duration gives targetAlpha.
      canvasGroup.alpha = Mathf.Lerp(originAlpha, targetAlpha, elapsedTime / duration);
    }

    /// <summary>
    /// Sets the exact target even after cancellation, then invokes the callback.
    /// </summary>
    public override void Complete() {
      canvasGroup.alpha = targetAlpha;
      callback.SafeInvoke();
    }
  }
}
