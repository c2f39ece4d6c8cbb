/*
 * Keeps one object alive across scenes and turns off running in the background. On every pause or
 * resume it creates a state entity with the pause status. On a resume outside the Init scene it
 * also dispatches a zero time-span resume event.
 */
using System;
using VelvoVik.Core.Service.Analytics.Events;
using AldeTix.Core.Service.State;
using UnityEngine;
using UnityEngine.SceneManagement;

public class OnApplicationPauseEventsEmitter : MonoBehaviour
{
	void Awake()
	{
		Application.runInBackground = false;
		DontDestroyOnLoad(gameObject);
	}

	void OnApplicationPause(bool pauseStatus)
	{
		var scene = SceneManager.GetActiveScene();
		if (!pauseStatus && scene.name != SRScenes.Init.name)
		{
			ServiceLocator.EventService.Dispatch<TimeSpanEvent>(e =>
			{
				e.ItemID = "ResumeSession_FirstScene";
				e.TimeSpan = 0;
			});
		}

		Contexts.sharedInstance.state.CreateEntity().AddOnApplicationPause(pauseStatus);
	}
}
