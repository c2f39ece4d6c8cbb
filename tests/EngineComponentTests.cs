/*
 * Drives single engine components in a fresh engine from EngineStart.Run: the pause dispatcher's
 * events, DispatchAfterDelay's timing, IdleDetector's idle reports, a DontDestroyOnLoad object
 * across a scene load, and the audio toggles' saved state. Each test builds an inactive object,
 * sets its serialized fields by reflection through EngineStart.Set, injects it from the container
 * and only then activates it, so the component wakes with its values in place. EngineLoop then
 * advances frames or seconds, and the asserts read what the components reported.
 */
using System.Collections.Generic;
using AldeTix.Map.UI;
using AldeTix.Services;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using VelvoVik.Core.Component;
using VelvoVik.Core.Event;
using VelvoVik.Core.Service;
using Xunit;

public class EngineComponentTests
{
	[Fact]
	public void ThePauseDispatcherReportsGoingToTheBackgroundAndComingBack()
	{
		var c = EngineStart.Run();
		// App adds the app-wide object with the PauseDispatcher that turns the engine's pause
		// calls into ApplicationPauseEvent.
		EngineStart.App(c);
		EngineLoop.RunFrames(1);
		var seen = new List<bool>();
		c.Resolve<IEventService>().AddEventHandler<ApplicationPauseEvent>(e => seen.Add(e.paused));

		EngineLoop.SetApplicationPaused(true);
		EngineLoop.SetApplicationPaused(false);

		Assert.Equal(new[] { true, false }, seen);
	}

	[Fact]
	public void DispatchAfterDelayFiresOnceAfterItsDelayUnlessCancelledOrDestroyed()
	{
		var c = EngineStart.Run();
		EngineLoop.RunFrames(1);
		var go = new GameObject("Delayed");
		go.SetActive(false);
		var dispatch = go.AddComponent<DispatchAfterDelay>();
		var events = new UnityEvent();
		int fired = 0;
		events.AddListener(() => fired++);
		EngineStart.Set(dispatch, "dispatchOnStart", true);
		EngineStart.Set(dispatch, "delay", 1f);
		EngineStart.Set(dispatch, "events", events);
		c.InjectGameObject(go);
		go.SetActive(true);

		// With a 1 s delay, nothing has fired at 0.8 s, one fire follows by 1.2 s, and another 1.5
		// s shows no repeat.
		EngineLoop.RunFor(0.8f);
		// A call while the dispatch is pending starts no second one.
		dispatch.Dispatch();
		Assert.Equal(0, fired);
		EngineLoop.RunFor(0.4f);
		Assert.Equal(1, fired);
		EngineLoop.RunFor(1.5f);
		Assert.Equal(1, fired);

		// A dispatch after the earlier one fired fires again.
		dispatch.Dispatch();
		EngineLoop.RunFor(1.2f);
		Assert.Equal(2, fired);

		// The cancel after Dispatch drops the pending dispatch, so the count stays at 2.
		dispatch.CancelDispatch();
		dispatch.Dispatch();
		dispatch.CancelDispatch();
		EngineLoop.RunFor(1.5f);
		Assert.Equal(2, fired);

		dispatch.Dispatch();
		EngineLoop.RunFor(0.5f);
		// Destroyed halfway through a pending 1 s delay, the object fires nothing.
		Object.Destroy(go);
		EngineLoop.RunFor(1.5f);
		Assert.Equal(2, fired);
	}

	[Fact]
	public void TheIdleDetectorReportsIdleOncePastItsTimeoutAndActiveAtTheNextInput()
	{
		var c = EngineStart.Run();
		EngineLoop.RunFrames(1);
		var idle = new List<bool>();
		c.Resolve<IEventService>().Persistent.AddEventHandler<PlayerIdleEvent>(e => idle.Add(e.Idle));
		var go = new GameObject("Idle");
		go.SetActive(false);
		EngineStart.Set(go.AddComponent<IdleDetector>(), "idleTimeout", 2f);
		c.InjectGameObject(go);
		go.SetActive(true);

		// With a 2 s timeout there is no report at 1.5 s and exactly one idle report by 3.5 s.
		EngineLoop.RunFor(1.5f);
		Assert.Empty(idle);
		EngineLoop.RunFor(2f);
		Assert.Equal(new[] { true }, idle);

		// A key held for three frames counts as input and reports active (false) once.
		Input.SetKey(KeyCode.Space, true);
		EngineLoop.RunFrames(3);
		Input.SetKey(KeyCode.Space, false);
		Assert.Equal(new[] { true, false }, idle);

		// The idle clock restarts at the input: nothing 1.5 s later, idle again by 2.5 s.
		EngineLoop.RunFor(1.5f);
		Assert.Equal(new[] { true, false }, idle);
		EngineLoop.RunFor(1f);
		Assert.Equal(new[] { true, false, true }, idle);
	}

	[Fact]
	public void AKeptObjectOutlivesASingleSceneLoadUntilItIsDestroyedOnCommand()
	{
		var c = EngineStart.Run();
		EngineLoop.RunFrames(1);
		// The map is loaded first so the empty-scene load has a scene to replace.
		SceneManager.LoadScene(SRScenes.MapScene.name);
		var kept = EngineStart.Object(c, "Kept", typeof(VelvoVik.Core.Component.DontDestroyOnLoad));
		var plain = new GameObject("Plain");

		// The transition service's single-mode load replaces every scene.
		new SceneTransitionService().LoadEmptyScene();
		Assert.True(EngineLoop.RunUntil(() => SceneManager.GetActiveScene().name == SRScenes.EmptyScene.name, 10));
		// Unity's overloaded == treats a destroyed object as null.
		Assert.True(plain == null);
		Assert.True(kept != null);

		// With a 1 s delay the object is still alive at 0.8 s and gone by 1.2 s.
		kept.GetComponent<VelvoVik.Core.Component.DontDestroyOnLoad>().DestroyOnCommand(1f);
		EngineLoop.RunFor(0.8f);
		Assert.True(kept != null);
		EngineLoop.RunFor(0.4f);
		Assert.True(kept == null);
	}

	[Fact]
	public void TheMusicAndSoundTogglesSaveToPlayerPrefsAndShowTheSavedStateAfterARestart()
	{
		// Both engine starts use this same data folder, and the second must show the state the
		// first one saved.
		string data = HostRun.NewFolder();
		EngineStart.Run(data);
		bool? musicMuted = null;
		// The hook records the last mute value; it is reset in finally so later tests do not call
		// into this one.
		AudioToggleBehaviour.MuteMusic = muted => musicMuted = muted;
		try
		{
			var toggles = AudioToggles();
			Assert.True(toggles.Item1.isOn);
			Assert.True(toggles.Item2.isOn);

			toggles.Item1.isOn = false;
			Assert.True(musicMuted);
			Assert.Equal("musicOff", toggles.Item3.sprite.name);

			EngineStart.Run(data);
			toggles = AudioToggles();
			Assert.False(toggles.Item1.isOn);
			Assert.True(toggles.Item2.isOn);
			Assert.Equal("musicOff", toggles.Item3.sprite.name);
		}
		finally
		{
			AudioToggleBehaviour.MuteMusic = null;
		}
	}

	/// <summary>The settings panel's audio toggles (music, sound) and the music icon.</summary>
	private static System.Tuple<Toggle, Toggle, Image> AudioToggles()
	{
		var go = new GameObject("AudioToggles");
		go.SetActive(false);
		var audio = go.AddComponent<AudioToggleBehaviour>();
		var music = new GameObject("Music").AddComponent<Toggle>();
		var sound = new GameObject("Sound").AddComponent<Toggle>();
		var musicIcon = new GameObject("MusicIcon").AddComponent<Image>();
		EngineStart.Set(audio, "musicToggle", music);
		EngineStart.Set(audio, "soundToggle", sound);
		EngineStart.Set(audio, "musicIcon", musicIcon);
		EngineStart.Set(audio, "soundIcon", new GameObject("SoundIcon").AddComponent<Image>());
		// Each sprite field is found by the name plus "Sprite" and loaded from Resources under
		// Art/.
		foreach (var name in new[] { "musicOn", "musicOff", "soundOn", "soundOff" })
		{
			EngineStart.Set(audio, name + "Sprite", Resources.Load<Sprite>("Art/" + name));
		}
		// Activated only after every field is set, so the toggles show the saved state as it
		// wakes.
		go.SetActive(true);
		return System.Tuple.Create(music, sound, musicIcon);
	}
}
