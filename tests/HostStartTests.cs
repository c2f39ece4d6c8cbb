using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class HostStartTests
{
	/// <summary>
	/// The start as a player runs it through the host, from a fresh data folder: Init, the map, the
	/// briefing's play button, level 1 with its tutorial, the taps that win it, the level-complete
	/// dialog and back to the map with the progress saved; the round's start and end go to the
	/// game server's analytics with the values the game computed.
	/// </summary>
	[Fact]
	public void FromInitThroughTheTutorialLevelToAWinAndBackToTheMap()
	{
		var analytics = new List<string>();
		Application.LogCallback onLog = (message, trace, type) =>
		{
			if (message.StartsWith("gs.analytics: game_round_"))
			{
				analytics.Add(message);
			}
		};
		Application.logMessageReceived += onLog;
		HostRun.Start();
		try
		{
			HostRun.Run("seconds 12");
			Assert.Equal(SRScenes.MapScene.name, SceneManager.GetActiveScene().name);

			HostRun.Run("click PlayButton", "seconds 2", "click Panel/PlayButton", "seconds 8");
			Assert.Equal(SRScenes.Ingame.name, SceneManager.GetActiveScene().name);
			var game = Contexts.sharedInstance.game;
			var goal = Assert.Single(game.GetGroup(GameMatcher.Goal).GetEntities()).goal;
			Assert.Equal(new[] { 4, 12, 0 }, new[] { goal.Color, goal.Max, goal.Amount });
			Assert.Equal(20, game.gameBoardEntity.turnLimit.Value);
			// The tutorial leaves only its pair (board cells (3, 3) and (3, 4)) to tap.
			Assert.True(game.isInIngameTutorial);
			Assert.Equal(2, game.GetGroup(GameMatcher.StandardToken).GetEntities().Count(t => t.isInteractive));
			var settings = GameObject.Find("UIManager/UILayer/HUD/SettingsHud/ButtonSettings").GetComponent<UnityEngine.UI.Button>();
			Assert.False(settings.interactable);

			// A tap on the pair collapses it; the tutorial's second message waits for its continue button.
			HostRun.Run("tap 960 529", "seconds 3");
			Assert.Equal(2, Assert.Single(game.GetGroup(GameMatcher.Goal).GetEntities()).goal.Amount);
			Assert.Equal(19, game.gameBoardEntity.turnLimit.Value);
			HostRun.Run("click ContinueButton", "seconds 1");
			Assert.False(game.isInIngameTutorial);
			Assert.True(settings.interactable);
			Assert.All(game.GetGroup(GameMatcher.StandardToken).GetEntities(), t => Assert.True(t.isInteractive));

			// The three red groups at the bottom of the board complete the goal.
			HostRun.Run("tap 744 421", "seconds 3", "tap 1284 313", "seconds 3", "tap 744 205", "seconds 15");
			Assert.Equal(1, Contexts.sharedInstance.gameState.GetGroup(GameStateMatcher.LevelWon).count);
			// The level-complete dialog's goal view shows the goal met.
			Assert.Equal("12", GameObject.Find("UIManager/UILayer/LevelCompleteDialog/Goals/GoalsContainer/Goal0").GetComponentInChildren<TMPro.TextMeshProUGUI>().text);
			// The moves left were spent on the win's bonus power-ups.
			Assert.Equal(0, game.gameBoardEntity.turnLimit.Value);

			HostRun.Run("click LevelCompleteDialog/ContinueButton", "seconds 5");
			Assert.Equal(SRScenes.MapScene.name, SceneManager.GetActiveScene().name);
			Assert.Equal(2, GameData.MaxLevel);
			Assert.Equal(1, GameData.Stars);

			Assert.Equal(2, analytics.Count);
			Assert.StartsWith("gs.analytics: game_round_start {\"level_cd\":1,", analytics[0]);
			var end = JObject.Parse(analytics[1].Substring("gs.analytics: game_round_end ".Length));
			Assert.Equal(new object[] { 1L, "Win", 1L, 90L }, new object[] { (long)end["level_cd"], (string)end["result_type"], (long)end["stars_won"], (long)end["score"] });
			Assert.Equal(12, (int)end["matches"]["Red"]);
		}
		finally
		{
			Application.logMessageReceived -= onLog;
			HostRun.Stop();
		}
	}

	/// <summary>
	/// A video that plays on waking keeps its input shown while it plays, for the taps that show
	/// the skip message and skip it.
	/// </summary>
	[Fact]
	public void AVideoPlayingOnAwakeKeepsItsInputShown()
	{
		EngineStart.Run();
		var go = new GameObject("Video", typeof(UnityEngine.Video.VideoPlayer));
		go.SetActive(false);
		var video = go.AddComponent<VideoController>();
		var input = new GameObject("Input");
		EngineStart.Set(video, "video", go.GetComponent<UnityEngine.Video.VideoPlayer>());
		EngineStart.Set(video, "clip", new UnityEngine.Video.VideoClip { length = 5 });
		EngineStart.Set(video, "playOnAwake", true);
		EngineStart.Set(video, "inputObject", input);
		go.SetActive(true);
		EngineLoop.RunFor(1f);
		Assert.True(input.activeSelf);
	}
}
