using UnityEngine;

/// <summary>
/// On Start, positions the logo's x between two serialized positions according to the screen's
/// aspect ratio.
/// </summary>
public class LoadingAssetsPlacer : MonoBehaviour
{
    [SerializeField] private RectTransform logo;
    [SerializeField] private int biggestRatioLogoPositionX = 255;
    [SerializeField] private int smallestRatioLogoPositionX = 557;

    private float biggestRatio = 2.1666667f;
    private float smallestRatio = 1.3333334f;
    
    void Start()
    {
        float currentRatio = (float)Screen.width / (float)Screen.height;
        
        // Example: a width/height ratio of 1.7778 gives (1.7778 − 1.3333) / 0.8333 ≈ 0.533, so x ≈
        // 557 − 302 × 0.533 ≈ 396. Ratios outside the range clamp to 557 or 255.
        float logoInterpDistance = 1f * (currentRatio - smallestRatio) / (biggestRatio - smallestRatio);
        logoInterpDistance = Mathf.Clamp01(logoInterpDistance);

        logo.anchoredPosition = new Vector2(Mathf.Lerp(smallestRatioLogoPositionX, biggestRatioLogoPositionX,
                logoInterpDistance), 
            logo.anchoredPosition.y);
    }
}
