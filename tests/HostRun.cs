using System;
using System.IO;
using AldeTix.Core.Service.State;
using AldeTix.Host;
using AldeTix.Map.Progress;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// The program run through its start (GameHost) as a new process runs it, over a data folder
/// (a fresh one, or one that an earlier run left), and the host's commands as a player types them.
/// </summary>
internal static class HostRun
{
	/// <summary>Starts the program over the folder (a new one when null) and returns the folder.</summary>
	public static string Start(string data = null)
	{
		Part003PuzzleFixture.TearDownLevel();
		EngineLoop.Reset();
		Facebook.Unity.FB.LogOut();
		ServiceRegistry.Clear();
		ModelRegistry.Clear();
		Part003PuzzleFixture.ResetContexts();
		FreshProcess.ResetGameStatics();
		data = data ?? NewFolder();
		GameHost.Start(data);
		return data;
	}

	/// <summary>Starts the program and waits until the map is the active scene.</summary>
	public static string StartOnMap(string data = null)
	{
		data = Start(data);
		Assert.True(EngineLoop.RunUntil(() => SceneManager.GetActiveScene().name == SRScenes.MapScene.name, 1200));
		EngineLoop.RunFor(1f);
		return data;
	}

	/// <summary>
	/// From a save at the level (the max level as the game stores it), the HUD's play button and
	/// the briefing's; returns once the level's board takes input and has settled.
	/// </summary>
	public static GameContext PlayLevel(int level)
	{
		StartOnMap();
		GameData.MaxLevel = level;
		Run("click PlayButton", "seconds 2", "click Panel/PlayButton");
		var game = Contexts.sharedInstance.game;
		Assert.True(EngineLoop.RunUntil(() => SceneManager.GetActiveScene().name == SRScenes.Ingame.name
			&& game.hasGameBoard && game.isInputEnabled, 1200));
		EngineLoop.RunFor(3f);
		Assert.Equal(level, GameData.CurrentLevel);
		return game;
	}

	/// <summary>The save of a run that renovated the wine fridge (quest 1, its second version); returns its folder.</summary>
	public static string RenovatedFridgeSave()
	{
		string folder = StartOnMap();
		ServiceLocator.UserState.InitialSequenceSeen = true;
		QuestsManager.Instance.MarkQuestCompleted("ch_01_q_01", false);
		ServiceLocator.UserState.MapObjects["Kitchen_WineFridge"].Visibility = MapObjectStates.NotVisible;
		ServiceLocator.UserState.MapObjects["Kitchen_WineFridge_New"].Visibility = MapObjectStates.Visible;
		ServiceLocator.UserState.MapObjects["Kitchen_WineFridge_New"].CurrentSelection = 1;
		Stop();
		return folder;
	}

	/// <summary>Host commands, one a line, as standard input gives them.</summary>
	public static void Run(params string[] lines)
	{
		foreach (var line in lines)
		{
			Assert.True(GameHost.Command(line), line);
		}
	}

	/// <summary>Ends the run as a quitting player's does.</summary>
	public static void Stop()
	{
		Part003PuzzleFixture.TearDownLevel();
	}

	/// <summary>A new, empty data folder.</summary>
	public static string NewFolder()
	{
		string folder = Path.Combine(Path.GetTempPath(), "aldetix-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(folder);
		return folder;
	}
}
