/*
 * Plays the intro video once the active scene changes. It switches its camera on for playback and
 * off at the end, and dispatches fly-through analytics timespans before starting.
 */
using AldeTix.Core.Service.State;
using AldeTix.Scripts.Events;
using AldeTix.Scripts.Taxonomy;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.Serialization;
using UnityEngine.Video;

public class IntroVideoController : VideoController
{
	public override void Awake()
	{
		// Replaces the base Awake: the clip comes from Resources at clipURL and is prepared ahead
		// of time, and playback waits for the scene change instead of starting here.
		clip = Resources.Load<VideoClip>(clipURL);
		video.clip = clip;
		video.Prepare();

		if (playOnAwake)
		{
			SceneManager.activeSceneChanged += StartVideo;
		}
		inputObject.SetActive(false);
	}

	private void OnDestroy()
	{
		SceneManager.activeSceneChanged -= StartVideo;
	}

	private void StartVideo(Scene oldScene, Scene newScene)
	{
		// Unsubscribing first makes the video start only on the first scene change.
		SceneManager.activeSceneChanged -= StartVideo;

		video.targetCamera.enabled = true;
		StartVideo();
	}

	public override void StartVideo(System.Action callback = null)
	{
		ServiceLocator.EventService.Dispatch<StartAnalyticsEvent>(e => e.timespanID = "FlyThroughStart");
		ServiceLocator.EventService.Dispatch<StopAnalyticsEvent>(e => e.timespanID = "FlyThroughStart");
		ServiceLocator.EventService.Dispatch<StartAnalyticsEvent>(e => e.timespanID = "FlyThroughEnd");

		base.StartVideo(callback);
	}
	protected override void StopVideo()
	{
		video.targetCamera.enabled = false;
		base.StopVideo();
	}
}
