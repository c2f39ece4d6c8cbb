/*
 * Fills a loading bar from the scene transition service's load progress every frame. For a player
 * who has not yet seen the initial sequence, it also dispatches, once, the end of the
 * asset-loading analytics timespan and the start of the intro timespan.
 */
using AldeTix.Core.Service.State;
using AldeTix.Scripts.Taxonomy;
using AldeTix.Services;
using UnityEngine;

public class LoadingFromInitProgressBar : MonoBehaviour
{
    [SerializeField]
    private RectTransform progressBar;
    [SerializeField]
    private float anchorMax = 0.97f;
    private float latestValue;
    private bool analyticsDispatched;

    private void Update()
    {
        var progress = ServiceRegistry.Get<SceneTransitionService>().LoadProgress;
        SetProgressBar(progress);

        if (progress >= 1f && !analyticsDispatched && !ServiceLocator.UserState.InitialSequenceSeen)
        {
            ServiceLocator.EventService.Dispatch<StopAnalyticsEvent>(e => { e.timespanID = "LoadingAssets100"; });
            ServiceLocator.EventService.Dispatch<StartAnalyticsEvent>(e => { e.timespanID = "IntroStarted"; });
            analyticsDispatched = true;
        }
    }

    private void OnDestroy()
    {
        // Handles destruction before progress reaches 1 so the timespans are still closed and
        // opened; the flag keeps both paths to a single dispatch.
        if (!analyticsDispatched && !ServiceLocator.UserState.InitialSequenceSeen)
        {
            ServiceLocator.EventService.Dispatch<StopAnalyticsEvent>(e => { e.timespanID = "LoadingAssets100"; });
            ServiceLocator.EventService.Dispatch<StartAnalyticsEvent>(e => { e.timespanID = "IntroStarted"; });
            analyticsDispatched = true;
        }
    }

    private void SetProgressBar(float value)
    {
        // Lower values are ignored so the bar never shrinks.
        if (value < latestValue)
            return;
        latestValue = value;
        float progress = Mathf.Lerp(progressBar.anchorMin.x, anchorMax, value);
        progressBar.anchorMax = new Vector2(progress, progressBar.anchorMax.y);
    }
}
