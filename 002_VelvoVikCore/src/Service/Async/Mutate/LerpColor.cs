/*
 * Lerps a Graphic's color from its color at construction to a target color, driven through
 * IAsyncService.OverTime.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace VelvoVik.Core.Service.Async.Mutate {
  public class LerpColor : BaseMutateOverTime {
    private readonly Graphic image;
    private readonly Color originColor;
    private readonly Color targetColor;
    private readonly Action callback;

    /// <summary>
    /// Keeps the current RGB and changes only alpha: color (1, 0.5, 0, 1) with targetAlpha 0
    /// targets (1, 0.5, 0, 0).
    /// </summary>
    public LerpColor(Graphic image, float targetAlpha, Action callback) :
      this(image, new Color(image.color.r, image.color.g, image.color.b, targetAlpha), callback) { }

    public LerpColor(Graphic image, Color targetColor, Action callback) {
      this.image = image;
      originColor = image.color;
      this.targetColor = targetColor;
      this.callback = callback;
    }

    public override void Mutate(float elapsedTime, float duration) {
      image.color = Color.Lerp(originColor, targetColor, elapsedTime / duration);
    }

    /// <summary>
    /// Color.Lerp clamps overshoot, and this snap also fixes the final color after a cancelled run.
    /// </summary>
    public override void Complete() {
      image.color = targetColor;
      callback.SafeInvoke();
    }
  }
}
