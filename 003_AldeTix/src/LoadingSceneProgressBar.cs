/*
 * Drives a loading bar from the transition service's load progress, but only in the Loading scene;
 * elsewhere Awake disables the component so Update never runs.
 */
using AldeTix.Services;
using UnityEngine;

public class LoadingSceneProgressBar : MonoBehaviour
{
    [SerializeField]
    private RectTransform progressBar;
    [SerializeField]
    private float anchorMax = 0.97f;
    private float latestValue;

    private void Update()
    {
        var progress = ServiceRegistry.Get<SceneTransitionService>().LoadProgress;
        LerpProgressBar(progress);
    }

    private void Awake()
    {
        if (gameObject.scene.name != SRScenes.Loading.name)
        {
            enabled = false;
            return;
        }
        SetProgressBar(0f);
    }

    /// <summary>
    /// Maps progress 0 to 1 onto the range from the bar's anchorMin.x to anchorMax and ignores
    /// drops. Example: anchorMin.x 0.1, anchorMax 0.97 and progress 0.5 give 0.535.
    /// </summary>
    private void LerpProgressBar(float value)
    {
        if (value < latestValue)
            return;
        latestValue = value;
        float progress = Mathf.Lerp(progressBar.anchorMin.x, anchorMax, value);
        SetProgressBar(progress);
    }

    private void SetProgressBar(float value)
    {
        progressBar.anchorMax = new Vector2(value, progressBar.anchorMax.y);
    }
}
