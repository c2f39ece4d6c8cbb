/*
 * Lowers the frame rate when there is no input, using performance config read after the app
 * initializes. With no config, or throttling off, it sets 60 fps and disables itself. Otherwise
 * each frame, touch or a held left mouse button sets the maximum rate. Short idle time sets the
 * throttled rate only in listed scenes, and longer idle time sets the inactive rate. Scene changes
 * refresh the scene check.
 */
using VelvoVik.Core.Component;
using AldeTix.Core.Service.Config;
using AldeTix.Core.Service.State;
using UnityEngine;
using UnityEngine.SceneManagement;

public class TargetFrameRateSelector : UnityCoreBehaviour
{
    private int maxFrameRate;
    private int inactiveFrameRate;
    private float secondsToInactiveFrameRate;
    private int throttledFrameRate;
    private string[] throttledScenes;
 
    private float secondsSinceLastInput;
    private bool throttle;
    private bool initialized;
    /// <summary>
    /// The last rate applied, so Application.targetFrameRate is only written when the value
    /// changes.
    /// </summary>
    private int targetFrameRate;

    void Start()
    {
        WhenAppIsInitialized(() => {
			SceneManager.activeSceneChanged += OnSceneChange;
			var performanceConfig = ServiceLocator.Config.Get<PerformanceConfig>();
			if (performanceConfig != null && performanceConfig.enableFrameRateThrottle)
			{
                maxFrameRate = performanceConfig.maxFrameRate;
                inactiveFrameRate = performanceConfig.inactiveFrameRate;
                secondsToInactiveFrameRate = performanceConfig.secondsToInactiveFrameRate;
                throttledFrameRate = performanceConfig.throttledFrameRate;
                throttledScenes = performanceConfig.throttledScenes;
				targetFrameRate = Application.targetFrameRate;
                initialized = true;
            }
            else
            {
                Application.targetFrameRate = 60;
                enabled = false;
            }
        });
    }

	private void OnDisable()
	{
		SceneManager.activeSceneChanged -= OnSceneChange;
	}

	void Update()
    {
        if (!initialized) {
            return;
        }

        if (Input.touchCount > 0 || Input.GetMouseButton(0))
        {
            secondsSinceLastInput = 0;
            SetTargetFrameRate(maxFrameRate);
        }
        else {
            secondsSinceLastInput += Time.deltaTime;

            // Example: with 10 seconds configured, 3 idle seconds in a throttled scene set the
            // throttled rate and 10 seconds set the inactive rate. In other scenes nothing changes
            // until the 10 seconds pass.
            if (secondsSinceLastInput < secondsToInactiveFrameRate) {
                if (throttle)
                {
                    SetTargetFrameRate(throttledFrameRate);
                }
            }
            else {
                SetTargetFrameRate(inactiveFrameRate);
            }
        }
    }

	private void SetTargetFrameRate(int target)
	{
		if (target != targetFrameRate)
		{
			Application.targetFrameRate = target;
			targetFrameRate = target;
		}
	}

	private void OnSceneChange(Scene oldScene, Scene newScene)
	{
		throttle = System.Array.Exists(throttledScenes, x => x == newScene.name);
		if (!throttle)
		{
			// Leaving a throttled scene restores the maximum rate at once.
			SetTargetFrameRate(maxFrameRate);
		}
	}
}
