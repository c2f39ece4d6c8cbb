using System;
using System.Linq;
using AldeTix.Ingame.UI;
using AldeTix.Map.UI;
using AldeTix.Services;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// The boosters as a player meets them through the program's start: the starting counts paid on
/// the map, the briefing's pre-level boosters, the level's boosters HUD and its buy dialog, the
/// settings panel with the pause dialog, and the booster tutorials.
/// </summary>
public class BoostersTests : IDisposable
{
	public void Dispose()
	{
		HostRun.Stop();
	}

	/// <summary>A save at that level (as playing up to it leaves one), started again on the map.</summary>
	private static string OnMapAt(int level, int coins = 500)
	{
		var folder = HostRun.StartOnMap();
		GameData.MaxLevel = level;
		GameData.CurrentLevel = level;
		GameData.Coins = coins;
		EngineLoop.SetApplicationPaused(true);
		HostRun.StartOnMap(folder);
		// From level 10 the day's reward is offered first.
		if (IsOpen<DailyRewardDialog>())
		{
			HostRun.Run("click ClaimButton", "seconds 5");
		}
		return folder;
	}

	/// <summary>The HUD's play button, then the briefing's, into the level.</summary>
	private static void EnterLevel()
	{
		HostRun.Run("click PlayButton", "seconds 2", "click Panel/PlayButton", "seconds 8");
		Assert.Equal(SRScenes.Ingame.name, SceneManager.GetActiveScene().name);
	}

	/// <summary>The host's tap on a board cell (cell (x, y) is at world (x, y)).</summary>
	private static string Tap(int x, int y)
	{
		var point = Camera.main.WorldToScreenPoint(new Vector3(x, y, 0f));
		return FormattableString.Invariant($"tap {point.x} {point.y}");
	}

	private static bool IsOpen<T>()
	{
		return UnityEngine.Object.FindObjectsOfType<BaseDialog>().OfType<T>().Any();
	}

	[Fact]
	public void TheStartingPowerupsAndBoostersArePaidOnTheMapAtTheirUnlockLevels()
	{
		var folder = OnMapAt(7);
		Assert.All(PowerupHelper.PreLevelPowerups, p => Assert.Equal(3, PowerupHelper.GetPowerupCount(p)));
		Assert.Equal(0, BoosterHelpers.GetBoosterCount(BoosterId.Hammer));

		GameData.MaxLevel = 10;
		EngineLoop.SetApplicationPaused(true);
		HostRun.StartOnMap(folder);
		Assert.Equal(4, BoosterHelpers.GetBoosterCount(BoosterId.Hammer));
		Assert.Equal(0, BoosterHelpers.GetBoosterCount(BoosterId.RollingPin));
		// Each is paid once: the power-ups are not paid again at a later level.
		Assert.All(PowerupHelper.PreLevelPowerups, p => Assert.Equal(3, PowerupHelper.GetPowerupCount(p)));
	}

	[Fact]
	public void APreLevelBoosterBoughtFromTheBoosterPopupIsPlacedOnTheBoardAtTheLevelsStart()
	{
		// Level 8: the power-ups are unlocked (7) but none is owned.
		OnMapAt(8, 5000);
		HostRun.Run("click PlayButton", "seconds 2", "click Boosters/Bomb", "seconds 2");
		Assert.True(IsOpen<BoosterPopup>());
		HostRun.Run("click BoosterPopup/AcceptButton", "seconds 3");
		Assert.Equal(3000, GameData.Coins);
		Assert.Equal(GameData.InitConfig.maxBoosterQuantity, PowerupHelper.GetPowerupCount(PowerupType.Bomb));
		Assert.True(ServiceRegistry.Get<BoosterService>().GetActive(PowerupType.Bomb));
		// The purchase returns to the briefing, whose play button starts the level.
		Assert.True(IsOpen<BriefingDialog>());

		HostRun.Run("click Panel/PlayButton", "seconds 10");
		Assert.Single(Contexts.sharedInstance.game.GetGroup(GameMatcher.AreaKiller).GetEntities());
		Assert.Equal(2, PowerupHelper.GetPowerupCount(PowerupType.Bomb));
	}

	[Fact]
	public void AnOwnedPreLevelBoosterPickedInTheBriefingIsPlacedOnTheBoard()
	{
		OnMapAt(7);
		HostRun.Run("click PlayButton", "seconds 2", "click Boosters/Slicer", "click Panel/PlayButton", "seconds 10");
		Assert.Single(Contexts.sharedInstance.game.GetGroup(GameMatcher.LineKiller).GetEntities());
		Assert.Equal(2, PowerupHelper.GetPowerupCount(PowerupType.Slicer));
	}

	[Fact]
	public void AnArmedInGameBoosterTakesTheTappedRowAndItsCountGoesDown()
	{
		// Level 13 (the rolling pin's): its tutorial hands the booster on, then the hammer is free.
		OnMapAt(13);
		EnterLevel();
		var game = Contexts.sharedInstance.game;
		var before = game.GetGroup(GameMatcher.Token).GetEntities().Where(t => t.position.Pos.y == 4).Select(t => t.id.Id).ToList();
		HostRun.Run("click RollingPin", "seconds 1", Tap(4, 4), "seconds 5");
		Assert.Equal(3, BoosterHelpers.GetBoosterCount(BoosterId.RollingPin));
		Assert.DoesNotContain(game.GetGroup(GameMatcher.Token).GetEntities(), t => before.Contains(t.id.Id));
		Assert.Equal(9, game.GetGroup(GameMatcher.Token).GetEntities().Count(t => t.position.Pos.y == 4));
	}

	[Fact]
	public void WithNoneOwnedTheBuyBoosterDialogBuysWithCoinsAndWithTooFewKeepsTheRequestForTheCoinsStore()
	{
		OnMapAt(10, 3000);
		BoosterHelpers.SetBoosterCount(BoosterId.Hammer, 0);
		EnterLevel();
		// The hammer's tutorial gave one back; once it is used, none is owned.
		HostRun.Run("click Hammer", "seconds 1", Tap(4, 0), "seconds 4");
		Assert.Equal(0, BoosterHelpers.GetBoosterCount(BoosterId.Hammer));

		var coins = GameData.Coins;
		HostRun.Run("click Hammer", "seconds 2");
		Assert.True(IsOpen<BuyBoosterDialog>());
		HostRun.Run("click BuyBoosterDialog/AcceptButton", "seconds 2");
		Assert.Equal(coins - 2500, GameData.Coins);
		Assert.Equal(GameData.InitConfig.maxBoosterQuantity, BoosterHelpers.GetBoosterCount(BoosterId.Hammer));
		Assert.False(IsOpen<BuyBoosterDialog>());

		// The coins left are short of a second hammer: the request is kept (forwarded) for the coins
		// store, which opens in its place.
		BoosterHelpers.SetBoosterCount(BoosterId.Hammer, 0);
		HostRun.Run("click Hammer", "seconds 2", "click BuyBoosterDialog/AcceptButton", "seconds 2");
		Assert.Equal(coins - 2500, GameData.Coins);
		Assert.Equal(0, BoosterHelpers.GetBoosterCount(BoosterId.Hammer));
		Assert.Contains(Contexts.sharedInstance.state.GetEntities(), e => e.hasBoughtBooster && e.isTransactionRequestForward);
		Assert.True(IsOpen<CoinsDialog>());
		Assert.False(IsOpen<BuyBoosterDialog>());
	}

	[Fact]
	public void WithTooFewCoinsTheBoosterPopupHandsThePurchaseToTheCoinsStore()
	{
		OnMapAt(8);
		HostRun.Run("click PlayButton", "seconds 2", "click Boosters/Rainbow", "seconds 2", "click BoosterPopup/AcceptButton", "seconds 2");
		Assert.True(IsOpen<CoinsDialog>());
		Assert.False(IsOpen<BoosterPopup>());
		Assert.Equal(500, GameData.Coins);
		Assert.Equal(0, PowerupHelper.GetPowerupCount(PowerupType.Rainbow));
		Assert.Contains(Contexts.sharedInstance.state.GetEntities(), e => e.hasBoughtPreLevelPowerup && e.isTransactionRequestForward);
	}

	[Fact]
	public void BoostersBelowTheirUnlockLevelAreLockedAndAClickDoesNothing()
	{
		// Level 5: the pre-level power-ups unlock at 7.
		OnMapAt(5, 5000);
		HostRun.Run("click PlayButton", "seconds 2", "click Boosters/Bomb", "seconds 2");
		Assert.True(IsOpen<BriefingDialog>());
		Assert.False(IsOpen<BoosterPopup>());
		Assert.False(ServiceRegistry.Get<BoosterService>().GetActive(PowerupType.Bomb));
		Assert.True(GameObject.Find("UIManager/UILayer/BriefingDialog/Content/Panel/Boosters/Bomb/lock").activeSelf);
		HostRun.Stop();

		// Level 10: the rolling pin unlocks at 13.
		OnMapAt(10, 5000);
		EnterLevel();
		HostRun.Run("click RollingPin", "seconds 2");
		Assert.False(IsOpen<BuyBoosterDialog>());
		Assert.False(Contexts.sharedInstance.game.hasBoosterActive);
		Assert.True(GameObject.Find("UIManager/UILayer/HUD/BoostersHud/RollingPin/Locked").activeSelf);
	}

	[Fact]
	public void ThePauseDialogStopsTheLevelAndPlayOnResumesIt()
	{
		OnMapAt(8);
		EnterLevel();
		HostRun.Run("click ButtonSettings", "seconds 4", "click ButtonExit", "seconds 2");
		Assert.True(IsOpen<PauseDialog>());
		Assert.Equal(0f, Time.timeScale);
		HostRun.Run("click PlayOnButton", "seconds 2");
		Assert.False(IsOpen<PauseDialog>());
		Assert.Equal(1f, Time.timeScale);
		Assert.False(Contexts.sharedInstance.gameState.isLoseGame);

		// The first tap on the board folds the settings panel; the same tap again plays.
		var game = Contexts.sharedInstance.game;
		var moves = game.gameBoardEntity.turnLimit.Value;
		var cell = Part003PuzzleFixture.BiggestGroup(game, c => true)[0].position.Pos;
		HostRun.Run(Tap(cell.x, cell.y), "seconds 2");
		Assert.Equal(moves, game.gameBoardEntity.turnLimit.Value);
		HostRun.Run(Tap(cell.x, cell.y), "seconds 3");
		Assert.Equal(moves - 1, game.gameBoardEntity.turnLimit.Value);
	}

	[Fact]
	public void EndingTheGameFromThePauseDialogLosesTheLevelAndReturnsToTheMap()
	{
		OnMapAt(8);
		EnterLevel();
		var lives = GameData.Lives;
		HostRun.Run("click ButtonSettings", "seconds 4", "click ButtonExit", "seconds 2", "click EndGameButton", "seconds 5");
		// The level is lost: a life is taken and the level-failed dialog offers a replay or the map.
		Assert.Equal(1, Contexts.sharedInstance.gameState.GetGroup(GameStateMatcher.LevelLost).count);
		Assert.Equal(lives - 1, GameData.Lives);
		Assert.True(IsOpen<LevelFailedDialog>());
		HostRun.Run("click LevelFailedDialog/CloseButton", "seconds 6");
		Assert.Equal(SRScenes.MapScene.name, SceneManager.GetActiveScene().name);
	}

	[Fact]
	public void EachBoosterTutorialPlaysThroughAtItsUnlockLevel()
	{
		foreach (var level in new[] { 10, 13, 17, 20 })
		{
			OnMapAt(level);
			var booster = ServiceRegistry.Get<BoostersDataProviderService>();
			var id = new[] { BoosterId.Hammer, BoosterId.RollingPin, BoosterId.Grater, BoosterId.Whisk }.Single(b => booster.GetBoosterUnlockLevel(b) == level);
			EnterLevel();
			var game = Contexts.sharedInstance.game;
			Assert.True(game.inGameTutorialActive.IsActive);
			// The hammer's tutorial takes only its cell (4, 0); the others take any.
			HostRun.Run("click " + id, "seconds 1", Tap(4, 0), "seconds 5");
			Assert.False(game.inGameTutorialActive.IsActive);
			Assert.Equal(3, BoosterHelpers.GetBoosterCount(id));
			HostRun.Stop();
		}
	}

	[Fact]
	public void AfterABoosterIsUsedTheBackKeyOpensThePauseDialog()
	{
		// Level 14 (the safety level, no tutorial): the hammer armed and used on a token.
		OnMapAt(14);
		BoosterHelpers.SetBoosterCount(BoosterId.Hammer, 1);
		EnterLevel();
		HostRun.Run("click Hammer", "seconds 1", Tap(4, 4), "seconds 4");
		Assert.Equal(0, BoosterHelpers.GetBoosterCount(BoosterId.Hammer));
		HostRun.Run("back", "seconds 2");
		Assert.True(IsOpen<PauseDialog>());
	}
}
