/*
 * Scales the models image once at start by interpolating with the converted ratio from
 * BaseRatioPositioner; a ratio of 0 gives 1 and a ratio of 1 gives 0.7.
 */
using UnityEngine;

public class GoalsCompletedScaler : BaseRatioPositioner
{
   [SerializeField] private Transform modelsImageToScale;

   private float panelsSmallestRatioScale = 1f;
   private float panelsBiggestRatioScale = 0.7f;

   protected void Start()
   {
      var targetScale = Mathf.Lerp(panelsSmallestRatioScale, panelsBiggestRatioScale, GetConvertedRatio());
      modelsImageToScale.localScale = Vector2.one * targetScale;
   }
}
