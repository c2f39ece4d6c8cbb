using System;
using AldeTix.Map;
using AldeTix.Core.Service.State;
using AldeTix.Map.Progress;
using AldeTix.Map.UI;
using AldeTix.Scripts.MapObjects;
using UnityEngine;
using Xunit;

public class InputTests : IDisposable
{
	public void Dispose()
	{
		HostRun.Stop();
	}

	/// <summary>A second start, so no first-run sequence holds the map.</summary>
	static void MapOfASecondRun()
	{
		var data = HostRun.StartOnMap();
		HostRun.Start(data);
		HostRun.Run("seconds 12");
	}

	/// <summary>
	/// A drag moves the map camera's holder against the finger, by the viewport distance the
	/// finger went; a pinch moves the camera in or out along its axis, in no further than the holder
	/// and out no higher than the sky limit.
	/// </summary>
	[Fact]
	public void ADragMovesTheMapCameraAndAPinchZoomsItWithinTheLimits()
	{
		MapOfASecondRun();
		var holder = GameObject.Find("MapManager/CameraHolder").transform;
		var camera = Camera.main.transform;
		var start = holder.position;

		// A finger moving left by 400 of the screen's 1920 pixels moves the view right as much.
		HostRun.Run("drag 700 960 300 960", "seconds 1");
		Assert.Equal(start.x + 400f / 1920f, holder.position.x, 2);
		Assert.Equal(start.z, holder.position.z, 3);

		// Fingers opening zoom in, down to the holder itself.
		HostRun.Run("pinch 540 960 200 600", "seconds 1");
		Assert.Equal(0f, camera.localPosition.z, 3);
		// Fingers closing zoom out, up to the sky limit (22 high).
		HostRun.Run("pinch 540 960 1000 100", "seconds 1");
		Assert.True(camera.localPosition.z < -5f);
		Assert.Equal(22f, camera.position.y, 1);
	}

	static string Text(string path)
	{
		return GameObject.Find(path).GetComponent<TMPro.TextMeshProUGUI>().text;
	}

	/// <summary>
	/// The map HUD's chapter progress bar shows the chapter and its progress, the map's music
	/// plays from its fade-in, and the briefing lists the level's goals.
	/// </summary>
	[Fact]
	public void TheMapShowsTheChapterProgressPlaysItsMusicAndTheBriefingListsTheGoals()
	{
		var music = new System.Collections.Generic.List<string>();
		Application.LogCallback onLog = (message, trace, type) =>
		{
			if (message.StartsWith("MasterAudio: play"))
			{
				music.Add(message);
			}
		};
		Application.logMessageReceived += onLog;
		try
		{
			HostRun.StartOnMap();
		}
		finally
		{
			Application.logMessageReceived -= onLog;
		}
		Assert.Equal(new[] { "MasterAudio: playlist Map music", "MasterAudio: play clip game_map_music" }, music);
		Assert.Equal("Chapter 1", Text("UIManager/UILayer/ProgressCurrency/DayProgress/DayText"));
		Assert.Equal("0%", Text("UIManager/UILayer/ProgressCurrency/DayProgress/PercentText"));

		HostRun.Run("click PlayButton", "seconds 2");
		var goals = "UIManager/UILayer/BriefingDialog/Content/Panel/Goals/GoalsContainer/";
		Assert.Equal("12", Text(goals + "Goal0/Text"));
		Assert.Null(GameObject.Find(goals + "Goal1"));
	}

	static bool Shows<T>() where T : Component
	{
		var shown = UnityEngine.Object.FindObjectOfType<T>();
		return shown != null && shown.gameObject.activeInHierarchy;
	}

	/// <summary>
	/// The device's back key closes the open dialog; on the bare map it asks whether to exit, and
	/// the answer no keeps the game running, yes quits it.
	/// </summary>
	[Fact]
	public void TheBackKeyClosesTheOpenDialogAndOnTheBareMapAsksToExit()
	{
		MapOfASecondRun();
		HostRun.Run("click PlayButton", "seconds 2");
		Assert.True(Shows<AldeTix.Map.UI.BriefingDialog>());
		HostRun.Run("back", "seconds 2");
		Assert.False(Shows<AldeTix.Map.UI.BriefingDialog>());
		Assert.False(Shows<UniversalPopup>());

		HostRun.Run("back", "seconds 1");
		Assert.True(Shows<UniversalPopup>());
		HostRun.Run("click UniversalPopup/NoButton", "seconds 1");
		Assert.False(Shows<UniversalPopup>());
		Assert.False(EngineLoop.IsQuitting);

		HostRun.Run("back", "seconds 1");
		Assert.False(AldeTix.Host.GameHost.Command("click UniversalPopup/YesButton"));
		Assert.True(EngineLoop.IsQuitting);
	}

	/// <summary>
	/// A finger held on a renovated map object fills the hold arrow and then opens its selection
	/// menu on that object; a hold on the empty map opens nothing.
	/// </summary>
	[Fact]
	public void AHoldOnARenovatedObjectOpensItsSelectionMenu()
	{
		string folder = HostRun.RenovatedFridgeSave();
		HostRun.StartOnMap(folder);
		HostRun.Run("seconds 3");
		// The selection menu slides up into view (y 30), and away below the screen (y -400).
		var menu = (RectTransform)UIManager.Instance.objectSelectionMenu.transform;
		var hidden = menu.anchoredPosition.y;

		HostRun.Run("hold 540 300 3");
		Assert.Equal(hidden, menu.anchoredPosition.y);

		var fridge = Camera.main.WorldToScreenPoint(MapObjectsController.Instance.Get("Kitchen_WineFridge_New").transform.position);
		HostRun.Run("hold " + (int)fridge.x + " " + (int)fridge.y + " 3", "seconds 1");
		Assert.Equal(30f, menu.anchoredPosition.y);
		HostRun.Run("click pickUI/CancelButton", "seconds 1");
		Assert.Equal(-400f, menu.anchoredPosition.y);
	}
}
