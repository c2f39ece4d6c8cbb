/*
 * Scales and horizontally places the booster panel once at start by interpolating with the
 * converted ratio from BaseRatioPositioner. The y position is kept as it is.
 */
using UnityEngine;
using UnityEngine.Serialization;

public class BoostersHudPositioner : BaseRatioPositioner
{
    [SerializeField] private RectTransform panel;

    /// <summary>
    /// FormerlySerializedAs keeps the values saved under the old misspelled field names.
    /// </summary>
    [FormerlySerializedAs("panelsXSmallestPostion")]
    [SerializeField]
    private int panelsXSmallestPosition;

    [FormerlySerializedAs("panelsXBiggestPostion")]
    [SerializeField]
    private int panelsXBiggestPosition;

    private float panelsSmallestRatioScale = 1f;
    private float panelsBiggestRatioScale = 0.85f;

    protected void Start()
    {
        // Mathf.Lerp clamps the ratio to 0..1; a ratio of 0.5 gives a scale of 0.925 and an x
        // halfway between the two positions.
        var targetScale = Mathf.Lerp(panelsSmallestRatioScale, panelsBiggestRatioScale, GetConvertedRatio());
        panel.localScale = Vector2.one * targetScale;
        panel.anchoredPosition = new Vector2(Mathf.Lerp(panelsXSmallestPosition, panelsXBiggestPosition, GetConvertedRatio()), panel.anchoredPosition.y);
    }
}
