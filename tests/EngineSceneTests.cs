using System;
using System.Collections.Generic;
using System.IO;
using AldeTix.Core.Service.State;
using AldeTix.Init;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;
using Zenject;

/// <summary>
/// A fresh engine over a new persistent folder, the project context from its installer assets,
/// and every scene of the build list (SRScenes) registered empty, as the host registers them.
/// </summary>
internal static class EngineStart
{
	public static DiContainer Run(string data = null)
	{
		if (ProjectContext.HasInstance)
		{
			UnityEngine.Object.DestroyImmediate(ProjectContext.Instance.gameObject);
		}
		EngineLoop.Reset();
		Contexts.sharedInstance.Reset();
		ServiceRegistry.Clear();
		ModelRegistry.Clear();
		Application.persistentDataPath = data ?? HostRun.NewFolder();
		FreshProcess.ResetGameStatics();
		foreach (var scene in SRScenes.All)
		{
			SceneManager.RegisterScene(scene.name, s => { }, scene.index);
		}
		return ProjectContext.Instance.Container;
	}

	/// <summary>An inactive object with the program's components, injected, then woken.</summary>
	public static GameObject Object(DiContainer c, string name, params Type[] components)
	{
		var go = new GameObject(name);
		go.SetActive(false);
		foreach (var type in components)
		{
			go.AddComponent(type);
		}
		c.InjectGameObject(go);
		go.SetActive(true);
		return go;
	}

	/// <summary>The app-wide object of the Init scene, kept across scene loads.</summary>
	public static GameObject App(DiContainer c, params Type[] more)
	{
		var components = new List<Type> { typeof(VelvoVik.Core.Component.DontDestroyOnLoad), typeof(ServiceLocator), typeof(ProjectSpecificInit),
			typeof(VelvoVik.Core.Component.PauseDispatcher), typeof(UpdateEventDispatcher) };
		components.AddRange(more);
		return Object(c, "App", components.ToArray());
	}

	public static void Set(object target, string field, object value)
	{
		for (var type = target.GetType(); type != null; type = type.BaseType)
		{
			var f = type.GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly);
			if (f != null)
			{
				f.SetValue(target, value);
				return;
			}
		}
		throw new MissingFieldException(target.GetType().Name, field);
	}

}

public class EngineSceneTests
{
	[Fact]
	public void TheSplashFadesOutThenTheFirstLoadingSceneReplacesInitAndOnlyTheKeptObjectSurvives()
	{
		var c = EngineStart.Run();
		GameObject app = null, splash = null;
		Image fade = null;
		SceneManager.RegisterScene(SRScenes.Init.name, s =>
		{
			app = EngineStart.App(c);
			fade = new GameObject("Fade").AddComponent<Image>();
			fade.color = new Color(0f, 0f, 0f, 0f);
			splash = new GameObject("Splash");
			splash.SetActive(false);
			EngineStart.Set(splash.AddComponent<InitScene>(), "fadeImage", fade);
			c.InjectGameObject(splash);
			splash.SetActive(true);
		}, SRScenes.Init.index);

		SceneManager.LoadScene(SRScenes.Init.name);
		// InitScene waits for the app, the quests tool and its minimum time, then fades to black.
		Assert.True(EngineLoop.RunUntil(() => fade.color.a > 0f, 3000));
		Assert.Equal(SRScenes.Init.name, SceneManager.GetActiveScene().name);
		Assert.True(EngineLoop.RunUntil(() => fade == null || fade.color.a >= 1f, 120));
		Assert.Equal(SRScenes.Init.name, SceneManager.GetActiveScene().name);

		// On the fade's completion the transition service loads the loading scene and drops Init.
		Assert.True(EngineLoop.RunUntil(() => SceneManager.GetActiveScene().name == SRScenes.LoadingFromInit.name, 120));
		EngineLoop.RunFrames(2);
		Assert.False(SceneManager.GetSceneByName(SRScenes.Init.name).isLoaded);
		Assert.True(splash == null);
		Assert.True(fade == null);
		Assert.True(app != null);
		Assert.True(ServiceLocator.Initialized);

		// After the map's location bundles and its other scenes, the map becomes the active scene
		// and the loading scene goes.
		Assert.True(EngineLoop.RunUntil(() => SceneManager.GetActiveScene().name == SRScenes.MapScene.name, 600));
		EngineLoop.RunFrames(2);
		Assert.False(SceneManager.GetSceneByName(SRScenes.LoadingFromInit.name).isLoaded);
		Assert.True(SceneManager.GetSceneByName(SRScenes.DialogueScene.name).isLoaded);
		Assert.True(app != null);
	}
}
