/*
 * Plays a clip through a VideoPlayer while pausing music, and ends it either when a timer matching
 * the clip length expires or on a second input. Ending dispatches VideoCompleteEvent, restores
 * music, calls the start callback and destroys this object, so each instance plays once.
 */
using System;
using System.Collections;
using VelvoVik.Core.Service;
using AldeTix.Core.Service.State;
using AldeTix.Scripts.Events;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.Serialization;
using UnityEngine.Video;
using Zenject;

public class VideoController : MonoBehaviour
{
	[SerializeField] protected VideoClip clip;
	[SerializeField] protected string clipURL;
	
	[SerializeField] protected AudioSource audioSource;
	[SerializeField] protected VideoPlayer video;
	[SerializeField] protected TextMeshProUGUI messageText;
	[SerializeField] protected bool playOnAwake;
	[SerializeField] protected string localizationKey;
	[SerializeField] protected GameObject inputObject;

	[Inject] private ISoundService soundService;
	[Inject] private ITranslationService translationService;

	private Coroutine timer;
	private bool stopOnInput;
	private System.Action onComplete;

	public virtual void Awake()
	{
		inputObject.SetActive(false);
		if (playOnAwake)
		{
			StartVideo();
		}
	}

	public virtual void StartVideo(System.Action callback = null)
	{
		onComplete = callback;
		soundService?.StopMusic();
		
		inputObject.SetActive(true);
		
		video.source = VideoSource.VideoClip;
		if (video.clip != clip)
		{
			video.clip = clip;
		}

		// Audio is routed through the AudioSource only when one is assigned; otherwise the
		// player's own output mode is kept.
		if (audioSource)
		{
			video.audioOutputMode = VideoAudioOutputMode.AudioSource;
			video.SetTargetAudioSource(0, audioSource);
		}
            
		video.Play();
		if (audioSource)
		{
			audioSource.Play();
		}
            
		// The timer ends playback, not a player event: a 12-second clip calls StopVideo after 12
		// seconds.
		timer = StartCoroutine(Timer((float)video.clip.length));
	}

	public void OnInput()
	{
		// The first input only shows the translated hint and arms skipping; the next input stops
		// the timer and ends the video.
		if (stopOnInput)
		{
			if (timer != null)
			{
				StopCoroutine(timer);
			}
			StopVideo();
		}
		else
		{
			stopOnInput = true;
			messageText.text = translationService.Translate(localizationKey);
		}
	}


	protected virtual void StopVideo()
	{
		ServiceLocator.EventService.Dispatch<VideoCompleteEvent>();
		
		video.Stop();
		inputObject.SetActive(false);
		soundService?.RestartMusic();
		onComplete.SafeInvoke();
		Destroy(gameObject);
	}

	private IEnumerator Timer(float time)
	{
		yield return new WaitForSeconds(time);
		StopVideo();
	}
}
