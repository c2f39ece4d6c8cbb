using System.Linq;
using UnityEngine.SceneManagement;
using Xunit;

public class HostStartTests
{
	/// <summary>
	/// The start as a player runs it through the host, from a fresh data folder: Init, the map, the
	/// briefing's play button, level 1 with its tutorial, the taps that win it, the level-complete
	/// dialog and back to the map with the progress saved.
	/// </summary>
	[Fact]
	public void FromInitThroughTheTutorialLevelToAWinAndBackToTheMap()
	{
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

			// A tap on the pair collapses it; the tutorial's second message waits for its continue button.
			HostRun.Run("tap 540 838", "seconds 3");
			Assert.Equal(2, Assert.Single(game.GetGroup(GameMatcher.Goal).GetEntities()).goal.Amount);
			Assert.Equal(19, game.gameBoardEntity.turnLimit.Value);
			HostRun.Run("click ContinueButton", "seconds 1");
			Assert.False(game.isInIngameTutorial);
			Assert.All(game.GetGroup(GameMatcher.StandardToken).GetEntities(), t => Assert.True(t.isInteractive));

			// The three red groups at the bottom of the board complete the goal.
			HostRun.Run("tap 191 663", "seconds 3", "tap 1063 489", "seconds 3", "tap 191 314", "seconds 15");
			Assert.Equal(1, Contexts.sharedInstance.gameState.GetGroup(GameStateMatcher.LevelWon).count);
			// The moves left were spent on the win's bonus power-ups.
			Assert.Equal(0, game.gameBoardEntity.turnLimit.Value);

			HostRun.Run("click LevelCompleteDialog/ContinueButton", "seconds 5");
			Assert.Equal(SRScenes.MapScene.name, SceneManager.GetActiveScene().name);
			Assert.Equal(2, GameData.MaxLevel);
			Assert.Equal(1, GameData.Stars);
		}
		finally
		{
			HostRun.Stop();
		}
	}
}
