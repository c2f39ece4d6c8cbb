using System;
using System.Collections.Generic;
using System.Linq;
using AldeTix.Core.Service.State;
using AldeTix.Ingame.UI;
using AldeTix.Map.UI;
using AldeTix.Scripts.UI.RateUpPopup;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// The end-of-content event as a player past the level limit reaches it through the host: its
/// start from the map, its levels, its leaderboard, its end reward and its milestone rewards.
/// </summary>
public class EocTests : IDisposable
{
	public void Dispose()
	{
		HostRun.Stop();
	}

	/// <summary>
	/// A save past the level limit (a first run, its max level set to 201 as the game stores it),
	/// restarted; the day's daily reward (from level 10) is claimed first.
	/// </summary>
	private static string StartPastTheLimit()
	{
		var data = HostRun.StartOnMap();
		Assert.False(Contexts.sharedInstance.state.isEOC);
		GameData.MaxLevel = 201;
		HostRun.StartOnMap(data);
		HostRun.Run("click ClaimButton", "seconds 3");
		return data;
	}

	/// <summary>From the event's dialog on the map to its level (the board of Levels/197).</summary>
	private static void PlayTheEventLevel()
	{
		HostRun.Run("click EocEventDialog/CloseButton", "seconds 2", "click EocButton", "seconds 2",
			"click EocLeaderboardDialog/PlayButton", "seconds 2", "click EocPregameDialog/Content/Panel/PlayButton", "seconds 10");
		Assert.Equal(SRScenes.Ingame.name, SceneManager.GetActiveScene().name);
		Assert.Equal(197, GameData.CurrentLevel);
	}

	private static bool IsOpen<T>() where T : IDialog
	{
		return UIManager.Instance.GetDialog<T>().GetGO().activeSelf;
	}

	private static bool IsShown(string button)
	{
		return UnityEngine.Object.FindObjectsOfType<UnityEngine.UI.Button>().Any(b => b.isActiveAndEnabled && (b.name == button || b.transform.parent.name + "/" + b.name == button));
	}

	[Fact]
	public void TheEventStartsForAPlayerPastTheLimitAndItsDialogOpensFromTheMap()
	{
		StartPastTheLimit();

		Assert.True(Contexts.sharedInstance.state.isEOC);
		Assert.Equal("eoc_1", Contexts.sharedInstance.state.eOCEntity.eOCId.Id);
		Assert.True(IsOpen<EocEventDialog>());
		Assert.True(IsShown("EocButton"));

		HostRun.Run("click EocEventDialog/CloseButton", "seconds 2", "click EocButton", "seconds 2");
		Assert.False(IsOpen<EocEventDialog>());
		Assert.True(IsOpen<EocLeaderboardDialog>());
		Assert.True(IsShown("EocLeaderboardDialog/PlayButton"));
	}

	[Fact]
	public void ThePregameDialogsPlayStartsTheLevelOnceAndKeepsNoCloseHandler()
	{
		StartPastTheLimit();
		HostRun.Run("click EocEventDialog/CloseButton", "seconds 2", "click EocButton", "seconds 2", "click EocLeaderboardDialog/PlayButton", "seconds 2");
		var dialog = (BaseDialog)UIManager.Instance.GetDialog<EocPregameDialog>();

		HostRun.Run("click EocPregameDialog/Content/Panel/PlayButton", "seconds 1");

		// The level's start ran on this close; a later close of the dialog must not run it again.
		Assert.Null(typeof(BaseDialog).GetField("OnDialogClosed", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dialog));
	}

	[Fact]
	public void AnEventLevelWonPostsItsScoreAndTheLeaderboardShowsTheRank()
	{
		StartPastTheLimit();
		PlayTheEventLevel();

		// The red block at the bottom left completes the goal; the first win of a streak gives 50.
		HostRun.Run("tap 636 205", "seconds 15");
		Assert.Equal(1, Contexts.sharedInstance.gameState.GetGroup(GameStateMatcher.LevelWon).count);
		Assert.Equal(50, ServiceLocator.UserState.EndOfContentScore);
		IDictionary<string, object> posted = null;
		gs.GS.Api.leaderboard.fetchTopUsers("eoc_1", 50, 0, answer => posted = (IDictionary<string, object>)answer["user"], null);
		Assert.Equal(50L, posted["score"]);
		Assert.Equal(0L, posted["rank"]);

		// The next event level's pre-game dialog, and its leaderboard: the player's row shows rank 1.
		HostRun.Run("click LevelCompleteDialog/ContinueButton", "seconds 6");
		Assert.True(IsOpen<EocIngamePregameDialog>());
		HostRun.Run("click EocIngamePregameDialog/LeaderboardsButton", "seconds 2");
		Assert.True(IsOpen<EocIngameLeaderboardDialog>());
		var row = UIManager.Instance.GetDialog<EocIngameLeaderboardDialog>().GetGO().transform.Find("Leaderboard/Content").GetChild(0);
		Assert.Equal("1", row.Find("Container/RankText").GetComponent<TMPro.TextMeshProUGUI>().text);
		Assert.Equal("50", row.Find("Container/ScoreText").GetComponent<TMPro.TextMeshProUGUI>().text);
	}

	[Fact]
	public void OnceTheEventHasEndedTheRewardDialogPaysTheRanksRewardOnce()
	{
		var data = StartPastTheLimit();
		// A score below the first milestone (one won event level adds 50); it is posted to the board.
		ServiceLocator.UserState.AddEocScore(30);

		// The next start, after the event's end date.
		var before = gs.GS.Api;
		HostRun.Start(data);
		Assert.True(EngineLoop.RunUntil(() => gs.GS.Api != before, 600));
		var eventConfig = (IDictionary<string, object>)((IDictionary<string, object>)gs.GS.Api.Config["leaderboards"])["eoc_1"];
		eventConfig["endTime"] = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds - 1000L;
		Assert.True(EngineLoop.RunUntil(() => SceneManager.GetActiveScene().name == SRScenes.MapScene.name, 1200));
		EngineLoop.RunFor(1f);
		var coins = GameData.Coins;

		HostRun.Run("click EocButton", "seconds 2");
		Assert.True(IsShown("EocLeaderboardDialog/ClaimButton"));
		HostRun.Run("click EocLeaderboardDialog/ClaimButton", "seconds 2");
		Assert.True(IsOpen<EocLeaderboardRewardDialog>());
		HostRun.Run("click EocLeaderboardRewardDialog/CollectButton", "seconds 2");
		// Rank 1 (rank 0 on the server) wins the first tier's 1000 coins.
		Assert.Equal(coins + 1000, GameData.Coins);

		// Acknowledged: the event is fetched again and has nothing left to claim.
		IDictionary<string, object> reward = null;
		gs.GS.Api.leaderboard.getReward("eoc_1", answer => reward = (IDictionary<string, object>)answer["reward"], null);
		Assert.True(reward.ContainsKey("ackedAt"));
		Assert.False(Contexts.sharedInstance.state.isEOC);
		HostRun.Run("click EocButton", "seconds 2");
		Assert.False(IsOpen<EocLeaderboardDialog>());
		Assert.Equal(coins + 1000, GameData.Coins);
	}

	[Fact]
	public void AMilestoneReachedIsPaidFromTheLeaderboard()
	{
		StartPastTheLimit();
		// The score one won event level adds: the first milestone (50) is reached.
		ServiceLocator.UserState.AddEocScore(50);
		var bombs = PowerupHelper.GetPowerupCount(PowerupType.Bomb);

		HostRun.Run("click EocEventDialog/CloseButton", "seconds 2", "click EocButton", "seconds 2");
		Assert.False(IsShown("EocLeaderboardDialog/PlayButton"));
		HostRun.Run("click EocLeaderboardDialog/MilestoneClaimButton", "seconds 1");
		Assert.True(UIManager.Instance.GetPopup<EocMilestoneRewardPopup>().GetGO().activeSelf);
		Assert.Equal(bombs + 1, PowerupHelper.GetPowerupCount(PowerupType.Bomb));

		HostRun.Run("click EocMilestoneRewardPopup/CollectButton", "seconds 2");
		Assert.Equal(1, ServiceLocator.UserState.EndOfContent.ClaimedMilestoneRewardsCount);
		Assert.False(IsShown("EocLeaderboardDialog/MilestoneClaimButton"));
		Assert.True(IsShown("EocLeaderboardDialog/PlayButton"));
	}

	/// <summary>
	/// Out of moves in an event level: the event's no-moves dialog, declined, asks whether to leave;
	/// leaving loses the level and offers the event's next try.
	/// </summary>
	[Fact]
	public void RunningOutOfMovesInAnEventLevelAsksBeforeLeavingAndQuittingLosesIt()
	{
		StartPastTheLimit();
		PlayTheEventLevel();

		// Five pairs (the level's 5 moves), none of them red.
		HostRun.Run("tap 1284 205", "seconds 3", "tap 1068 205", "seconds 3", "tap 852 205", "seconds 3",
			"tap 960 205", "seconds 3", "tap 1176 205", "seconds 5");
		Assert.Equal(0, Contexts.sharedInstance.game.gameBoardEntity.turnLimit.Value);
		Assert.True(IsOpen<EocNoMovesDialog>());
		Assert.Equal("Goal", UIManager.Instance.GetDialog<EocNoMovesDialog>().GetGO().transform.Find("GoalTitle").GetComponent<TMPro.TextMeshProUGUI>().text);

		HostRun.Run("click EocNoMovesDialog/CloseButton", "seconds 3");
		Assert.True(IsOpen<EocAreYouSureDialog>());
		HostRun.Run("click EocAreYouSureDialog/QuitButton", "seconds 4");
		Assert.True(IsOpen<EocIngamePregameDialog>());
		Assert.Equal(0, ServiceLocator.UserState.EndOfContent.WinStreak);

		HostRun.Run("click EocIngamePregameDialog/CloseButton", "seconds 8");
		Assert.Equal(SRScenes.MapScene.name, SceneManager.GetActiveScene().name);
	}

	[Fact]
	public void WithTwoMilestonesReachedAndNoneClaimedTheFirstIsPaidFirst()
	{
		StartPastTheLimit();
		// 150 points reach the first milestone (50, a bomb) and the second (100 more, 200 coins).
		ServiceLocator.UserState.AddEocScore(150);
		var bombs = PowerupHelper.GetPowerupCount(PowerupType.Bomb);

		HostRun.Run("click EocEventDialog/CloseButton", "seconds 2", "click EocButton", "seconds 2",
			"click EocLeaderboardDialog/MilestoneClaimButton", "seconds 1");
		Assert.Equal(bombs + 1, PowerupHelper.GetPowerupCount(PowerupType.Bomb));
	}

	[Fact]
	public void TheBackKeyRightAfterContinueDoesNotReportTheWinAgain()
	{
		StartPastTheLimit();
		PlayTheEventLevel();
		HostRun.Run("tap 636 205", "seconds 15");
		var updates = 0;
		Application.LogCallback onLog = (message, trace, type) =>
		{
			if (message.StartsWith("gs.analytics: game_task_update"))
			{
				updates++;
			}
		};
		Application.logMessageReceived += onLog;
		try
		{
			HostRun.Run("click LevelCompleteDialog/ContinueButton", "frames 2", "back", "seconds 6");
		}
		finally
		{
			Application.logMessageReceived -= onLog;
		}
		Assert.Equal(1, updates);
		Assert.True(IsOpen<EocIngamePregameDialog>());
	}
}
