/*
 * Scales and shifts a side HUD panel by the ratio from GetConvertedRatio: the scale runs from 1
 * down to 0.85, and x runs between the two serialized positions.
 */
using UnityEngine;

public class IngameSideHudPositioner : BaseRatioPositioner
{
    [SerializeField]
    RectTransform panel;
    [SerializeField]
    int panelsXSmallestPosition;
    [SerializeField]
    int panelsXBiggestPosition;

    float panelsSmallestRatioScale = 1;
    float panelsBiggestRatioScale = 0.85f;

    void Awake()
    {
    }

    protected void Start()
    {
        // Mathf.Lerp clamps its t, so a ratio of 0.5 gives a scale of 0.925 and an x halfway
        // between the two positions.
        var ratioScale = Mathf.Lerp(panelsSmallestRatioScale, panelsBiggestRatioScale, GetConvertedRatio());
        panel.localScale = Vector2.one * ratioScale;


        panel.anchoredPosition = new Vector2(
            Mathf.Lerp(panelsXSmallestPosition, panelsXBiggestPosition, GetConvertedRatio()), panel.anchoredPosition.y);                
    }    
}
