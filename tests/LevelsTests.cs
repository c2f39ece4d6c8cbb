using System;
using System.Globalization;
using System.Linq;
using AldeTix.Core.Service.State;
using AldeTix.Map.UI;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// The levels a player reaches from the map's play button: from a save at some level (the max
/// level set as the game stores it), the briefing's play button loads the level, its tutorial
/// runs; past the levels that ship a file a safety board loads, past the limit a popup shows.
/// </summary>
public class LevelsTests : IDisposable
{
	public void Dispose()
	{
		HostRun.Stop();
	}

	/// <summary>A tap at the screen point of a board cell, as the host's command gives it.</summary>
	private static void Tap(IntVector2 cell)
	{
		var p = Camera.main.WorldToScreenPoint(new Vector3(cell.x, cell.y, 0f));
		HostRun.Run(string.Format(CultureInfo.InvariantCulture, "tap {0} {1}", p.x, p.y), "seconds 3");
	}

	private static void AssertBoardOf(GameContext game, string asset)
	{
		var setup = Resources.Load<LevelSetupSO>(asset);
		Assert.Equal(setup.LevelSize.x, game.gameBoard.Columns);
		Assert.Equal(setup.LevelSize.y, game.gameBoard.Rows);
		Assert.Equal(setup.LevelLimitCount, game.gameBoardEntity.turnLimit.Value);
		var goals = game.GetGroup(GameMatcher.Goal).GetEntities().Select(g => g.goal.Color).OrderBy(c => c);
		Assert.Equal(setup.Goals.Select(g => (int)g.ColorIndex).OrderBy(c => c), goals);
	}

	[Fact]
	public void FromASavePastLevelFiveTheMapPlaysLevelSix()
	{
		var game = HostRun.PlayLevel(6);
		AssertBoardOf(game, "Levels/6");
	}

	/// <summary>Level 7's briefing shows the power-up tutorial; a tap on its blocker ends it and play goes on.</summary>
	[Fact]
	public void LevelSevenBriefingShowsThePowerupTutorial()
	{
		HostRun.StartOnMap();
		GameData.MaxLevel = 7;
		HostRun.Run("click PlayButton", "seconds 2");
		var popup = TutorialManager.Instance.GetTutorialSequencePopup();
		Assert.True(popup.gameObject.activeInHierarchy);
		Assert.True(TutorialHelper.IsTutorialActive());

		HostRun.Run("click TutorialBlocker", "seconds 2");
		Assert.False(TutorialHelper.IsTutorialActive());
		Assert.True(ServiceLocator.UserState.GetTutorialSeen("OutgameTutorialPowerup"));
		HostRun.Run("click Panel/PlayButton", "seconds 8");
		Assert.Equal(SRScenes.Ingame.name, SceneManager.GetActiveScene().name);
		AssertBoardOf(Contexts.sharedInstance.game, "Levels/7");
	}

	[Fact]
	public void PastTheLastLevelWithAFileTheSafetyLevelPlays()
	{
		var level = Enumerable.Range(1, GameData.MaxLevelAvailable).First(n => Resources.Load<LevelSetupSO>("Levels/" + n) == null);
		AssertBoardOf(HostRun.PlayLevel(level), "Levels/SafetyLevel");
	}

	[Fact]
	public void PastTheLevelLimitThePlayButtonShowsNoMoreLevels()
	{
		HostRun.StartOnMap();
		GameData.MaxLevel = GameData.MaxLevelAvailable + 1;
		HostRun.Run("click PlayButton", "seconds 2");
		var popup = UnityEngine.Object.FindObjectsOfType<NoMoreLevelsPopup>().Single();
		Assert.True(popup.gameObject.activeInHierarchy);
		Assert.False(UIManager.Instance.IsAnyDialogOpen());

		HostRun.Run("click NoMoreLevelsPopup/Container/AcceptButton", "seconds 2");
		Assert.False(popup.gameObject.activeInHierarchy);
		Assert.Equal(SRScenes.MapScene.name, SceneManager.GetActiveScene().name);
	}

	/// <summary>
	/// Levels 2, 3 and 4: the tutorial leaves only its group to tap (a tap elsewhere is no move);
	/// the tap makes the group's power-up, the tutorial points at it, and using it ends the
	/// tutorial with every token free.
	/// </summary>
	[Theory]
	[InlineData(2, 5)]
	[InlineData(3, 7)]
	[InlineData(4, 9)]
	public void PowerupTutorialLevelsMakeTheirPowerupAndGoOn(int level, int groupSize)
	{
		var game = HostRun.PlayLevel(level);
		Assert.True(game.isInIngameTutorial);
		Assert.True(TutorialManager.Instance.GetTutorialSequencePopup().gameObject.activeInHierarchy);
		var unlocked = game.GetGroup(GameMatcher.StandardToken).GetEntities().Where(t => t.isInteractive).ToArray();
		Assert.Equal(groupSize, unlocked.Length);
		Assert.Single(unlocked.Select(t => t.tokenColor.Value).Distinct());
		var moves = game.gameBoardEntity.turnLimit.Value;
		Tap(game.GetGroup(GameMatcher.StandardToken).GetEntities()
			.First(t => !t.isInteractive && CollapseMatchLogic.FindStandardTokensToCollapse(t).Count > 1).position.Pos);
		Assert.Equal(moves, game.gameBoardEntity.turnLimit.Value);

		Tap(unlocked[0].position.Pos);
		var powerup = Assert.Single(game.GetGroup(GameMatcher.Powerup).GetEntities());
		Assert.True(level == 2 ? powerup.hasLineKiller : level == 3 ? powerup.isAreaKiller : powerup.hasRainbow);
		Assert.True(powerup.isInteractive);

		Tap(powerup.position.Pos);
		Assert.False(game.isInIngameTutorial);
		Assert.Equal(moves - 2, game.gameBoardEntity.turnLimit.Value);
		Assert.All(game.GetGroup(GameMatcher.StandardToken).GetEntities(), t => Assert.True(t.isInteractive));
	}
}
