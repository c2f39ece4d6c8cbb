using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AldeTix;
using AldeTix.Core.Service.State;
using AldeTix.Core.Service.Config;
using AldeTix.Facebook;
using AldeTix.Scripts.MapObjects;
using Facebook.Unity;
using System.Reflection;
using AldeTix.Map.Progress;
using AldeTix.Scripts.Events;
using AldeTix.Services;
using gs.clan;
using Selrolor.AldeTix.QuestsTool;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using Zenject;

/// <summary>
/// Starts the program as the Init scene does (project context from its installer assets, the
/// app object with ServiceLocator and ProjectSpecificInit, the quests tool), over a fresh
/// persistent folder, then puts the map's managers in place.
/// </summary>
internal static class Part003Meta
{
	public static DiContainer Start(string data = null)
	{
		Stop();
		EngineLoop.Reset();
		FB.LogOut();
		Contexts.sharedInstance.Reset();
		ServiceRegistry.Clear();
		ModelRegistry.Clear();
		FreshProcess.ResetGameStatics();
		Application.persistentDataPath = data ?? HostRun.NewFolder();
		var container = ProjectContext.Instance.Container;

		var app = new GameObject("App");
		app.SetActive(false);
		app.AddComponent<VelvoVik.Core.Component.DontDestroyOnLoad>();
		app.AddComponent<ServiceLocator>();
		app.AddComponent<ProjectSpecificInit>();
		container.InjectGameObject(app);
		app.SetActive(true);
		// Start: the bootables boot, then ProjectSpecificInit runs the AldeTix bridge.
		EngineLoop.RunFrames(1);
		QuestsTool.Instance.Init();
		Assert.True(EngineLoop.RunUntil(() => QuestsTool.Instance.IsReady, 600));
		return container;
	}

	/// <summary>
	/// Loads "MapScene" holding the map's managers (GameManager wakes last, as it needs the others).
	/// </summary>
	public static void Map()
	{
		SceneManager.RegisterScene(SRScenes.MapScene.name, scene =>
		{
			var ui = new GameObject("UIManager");
			ui.SetActive(false);
			new GameObject("UILayer", typeof(RectTransform)).transform.SetParent(ui.transform, false);
			ui.AddComponent<UIManager>();
			ui.SetActive(true);
			new GameObject("QuestsManager", typeof(QuestsManager), typeof(QuestSequencesPlayer));
			new GameObject("MapSceneController", typeof(MapSceneController));
			new GameObject("GameManager", typeof(GameManager));
		});
		SceneManager.LoadScene(SRScenes.MapScene.name);
		EngineLoop.RunFrames(1);
	}

	/// <summary>
	/// Ends a run as a quit app does: its objects are destroyed (their OnDisable and OnDestroy drop
	/// the static subscriptions and release the entities their systems hold).
	/// </summary>
	public static void Stop()
	{
		foreach (var go in UnityEngine.Object.FindObjectsOfType<GameObject>())
		{
			if (go != null && go.transform.parent == null)
			{
				UnityEngine.Object.DestroyImmediate(go);
			}
		}
		if (ProjectContext.HasInstance)
		{
			UnityEngine.Object.DestroyImmediate(ProjectContext.Instance.gameObject);
		}
	}

}

public class Part003MetaTests : IDisposable
{
	public void Dispose()
	{
		Part003Meta.Stop();
	}

	[Fact]
	public void FirstQuestIsActivatedAndPlayingItsSequenceSpendsItsStarsAndUnlocksTheNext()
	{
		Part003Meta.Start();
		Part003Meta.Map();
		var quests = ServiceLocator.UserState.Quests;

		// A fresh save: the first quest of the bundle's "Quests" asset is shown at once.
		Assert.Equal(QuestStatusId.Active, quests["ch_01_q_01"].Status);
		Assert.Equal(QuestStatusId.Inactive, quests["ch_01_q_02"].Status);

		GameData.Stars = 3;
		QuestsManager.Instance.StartQuest("ch_01_q_01");
		// QuestSequencesPlayer loads "Sequence_Ch1_RichardLeaves" from the bundle and plays it.
		EngineLoop.RunFrames(10);
		Assert.True(QuestsTool.Instance.IsPlaying);
		// Its commands drive the map scene (camera, characters, dialogs); the end is what the
		// ForceFinishCurrentSequence command of the sequences does.
		QuestsTool.Instance.ForceFinishCurrentSequence();
		EngineLoop.RunFrames(2);

		Assert.False(QuestsTool.Instance.IsPlaying);
		Assert.Equal(2, GameData.Stars);
		// A quest of up to two steps slides out of the quest list before it is Finished.
		Assert.Equal(QuestStatusId.JustFinished, quests["ch_01_q_01"].Status);
		Assert.Equal(QuestStatusId.JustActivated, quests["ch_01_q_02"].Status);
		Assert.Equal(new[] { "ch_01_q_02" }, QuestsManager.Instance.GetToSlideInQuestIds());
		Assert.True(ServiceRegistry.Get<QuestsService>().QuestWillBeDisplayed());
	}

	[Fact]
	public void TheIntroSequencePlaysWhenTheIntroVideoEndsAndThenTheMapIsReady()
	{
		Part003Meta.Start();
		Part003Meta.Map();
		Assert.False(GameManager.Instance.OutgameReady);

		// VideoController dispatches this when the intro video has played.
		ServiceLocator.EventService.Dispatch<VideoCompleteEvent>();
		EngineLoop.RunFrames(10);

		Assert.True(ServiceLocator.UserState.InitialSequenceSeen);
		Assert.True(QuestsTool.Instance.IsPlaying);
		QuestsTool.Instance.ForceFinishCurrentSequence();
		EngineLoop.RunFrames(2);
		Assert.True(GameManager.Instance.OutgameReady);
	}

	[Fact]
	public void ResettingTheAccountQuitsAndTheNextStartIsAFreshGame()
	{
		string folder = HostRun.NewFolder();
		Part003Meta.Start(folder);
		Part003Meta.Map();
		GameData.Stars = 5;
		GameData.Coins = 42;
		QuestsManager.Instance.MarkQuestCompleted("ch_01_q_01", false);

		GameManager.Instance.ResetAccountAndQuit();
		EngineLoop.RunFor(3.1f);
		Assert.True(EngineLoop.IsQuitting);

		Part003Meta.Start(folder);
		Part003Meta.Map();
		Assert.Equal(0, GameData.Stars);
		Assert.Equal(500, GameData.Coins);
		Assert.Equal(QuestStatusId.Active, ServiceLocator.UserState.Quests["ch_01_q_01"].Status);
	}

	[Fact]
	public void ResettingProgressFromALaterLevelBringsTheMaxLevelBackToOne()
	{
		Part003Meta.Start();
		GameData.MaxLevel = 5;
		GameData.CurrentLevel = 5;

		ServiceLocator.UserState.ResetProgress();

		Assert.Equal(1, GameData.CurrentLevel);
		Assert.Equal(1, GameData.MaxLevel);
	}

	[Fact]
	public void ClaimingTheDailyRewardRecordsItAndAddsTheCoinsWhenTheFlightLands()
	{
		Part003Meta.Start();
		int coins = GameData.Coins;

		ServiceRegistry.Get<DailyRewardService>().GrantRewardToThePlayer(3);

		Assert.Single(Contexts.sharedInstance.state.GetGroup(StateMatcher.GameDailyReward).GetEntities());
		Assert.Equal(coins, GameData.Coins);
		EngineLoop.RunFor(DailyRewardService.FLYING_DURATION_FOR_FLYING_ELEMENT + 0.1f);
		Assert.Equal(coins + 1000, GameData.Coins);
	}

	[Fact]
	public void LoggingInToFacebookFromTheMapStoresThePlayersNameAndSocialId()
	{
		Part003Meta.Start();
		Part003Meta.Map();
		new GameObject("Facebook", typeof(FacebookInitializer), typeof(FacebookFriendsAsker));
		EngineLoop.RunFrames(2);

		// What FacebookHelper.AttemptFacebookLogin adds once the connectivity ping answers (this
		// machine has no network, so the ping fails and the helper raises NoInternet instead).
		Contexts.sharedInstance.sharedLibrary.CreateEntity().AddFBLogin("map_button");
		EngineLoop.RunFrames(5);

		Assert.True(FB.IsLoggedIn);
		Assert.False(string.IsNullOrEmpty(GameData.FacebookUserName));
		Assert.Equal("fb" + AccessToken.CurrentAccessToken.UserId, ServiceLocator.UserState.GetSocialId());
		Assert.Equal(1, PlayerPrefs.GetInt("FBLoggedIn"));
	}

	[Fact]
	public void QuestStatusesStarsAndCoinsAreReadBackAfterARestart()
	{
		string folder = HostRun.NewFolder();
		Part003Meta.Start(folder);
		Part003Meta.Map();
		// The starting coins of the config are granted once, on the first look at the balance.
		Assert.Equal(500, GameData.Coins);
		GameData.Stars = 4;
		GameData.Coins = 777;
		QuestsManager.Instance.MarkQuestCompleted("ch_01_q_01", true);
		EngineLoop.SetApplicationPaused(true);

		Part003Meta.Start(folder);
		Part003Meta.Map();

		Assert.Equal(4, GameData.Stars);
		Assert.Equal(777, GameData.Coins);
		Assert.Equal(QuestStatusId.JustFinished, ServiceLocator.UserState.Quests["ch_01_q_01"].Status);
		// Init puts them back in their lists: the finished one slides out, its child slides in.
		Assert.Equal(new[] { "ch_01_q_01" }, QuestsManager.Instance.GetToSlideOutQuestIds());
		Assert.Equal(new[] { "ch_01_q_02" }, QuestsManager.Instance.GetToSlideInQuestIds());
	}
}

/// <summary>The quest rules the map rests on, over the shipped chapter 1 quests.</summary>
public class Part003MetaQuestRulesTests : IDisposable
{
	public void Dispose()
	{
		Part003Meta.Stop();
	}

	static QuestsManager FreshMap()
	{
		Part003Meta.Start();
		Part003Meta.Map();
		return QuestsManager.Instance;
	}

	[Fact]
	public void AQuestWithSeveralRequirementsAppearsOnlyWhenAllAreDone()
	{
		var manager = FreshMap();
		var quests = ServiceLocator.UserState.Quests;
		foreach (var id in new[] { "ch_01_q_01", "ch_01_q_02", "ch_01_q_03", "ch_01_q_04", "ch_01_q_05" })
		{
			manager.MarkQuestCompleted(id, false);
		}
		Assert.Equal(QuestStatusId.JustActivated, quests["ch_01_q_06"].Status);
		Assert.Equal(QuestStatusId.Inactive, quests["ch_01_q_07"].Status);

		// A requirement that is only sliding out (JustFinished) counts as done.
		manager.MarkQuestCompleted("ch_01_q_06", true);
		Assert.Equal(QuestStatusId.JustActivated, quests["ch_01_q_07"].Status);
	}

	[Fact]
	public void SlidingQuestsMoveToDisplayedAndFinished()
	{
		var manager = FreshMap();
		var quests = ServiceLocator.UserState.Quests;
		manager.MarkQuestCompleted("ch_01_q_01", true);
		Assert.Equal(QuestStatusId.JustFinished, quests["ch_01_q_01"].Status);

		manager.MarkQuestAsFinished("ch_01_q_01");
		manager.MarkQuestAsDisplayedToPlayer("ch_01_q_02");

		Assert.Equal(QuestStatusId.Finished, quests["ch_01_q_01"].Status);
		Assert.Empty(manager.GetToSlideOutQuestIds());
		Assert.Empty(manager.GetToSlideInQuestIds());
		Assert.Equal(QuestStatusId.Active, quests["ch_01_q_02"].Status);
		Assert.Equal("ch_01_q_02", Assert.Single(manager.GetDisplayedQuests()).Id);
	}

	[Fact]
	public void ASequenceEndingWithoutEnoughStarsStillCompletesItsQuestUnpaid()
	{
		var manager = FreshMap();
		GameData.Stars = 0;

		manager.CompleteQuestOnSequenceFinished("Ch1_RichardLeaves");

		Assert.Equal(0, GameData.Stars);
		Assert.Equal(QuestStatusId.JustFinished, ServiceLocator.UserState.Quests["ch_01_q_01"].Status);
		// The intro sequence belongs to no quest: its end changes no quest.
		manager.CompleteQuestOnSequenceFinished("Ch1_Intro");
		Assert.Equal(QuestStatusId.JustActivated, ServiceLocator.UserState.Quests["ch_01_q_02"].Status);
	}

	[Fact]
	public void ChapterProgressCountsTheCostOfQuestsPastReadyToFinish()
	{
		var manager = FreshMap();
		var info = QuestsTool.Instance.QuestsInfoProvider;
		int chapterCost = info.GetAllDescriptions().Where(q => q.ChapterNumber == 1).Sum(q => q.Cost);

		Assert.Equal(0f, manager.GetCurrentChapterProgress());
		manager.MarkQuestCompleted("ch_01_q_01", true);
		manager.MarkQuestCompleted("ch_01_q_02", false);

		Assert.Equal(2f / chapterCost, manager.GetCurrentChapterProgress(), 3);
		Assert.True(info.IsLastQuestOfChapter("ch_01_q_07"));
		Assert.False(info.IsLastQuestOfChapter("ch_01_q_06"));
	}
}

/// <summary>The club rules the club screens rest on.</summary>
public class Part003MetaClubRulesTests : IDisposable
{
	public void Dispose()
	{
		Part003Meta.Stop();
	}

	[Fact]
	public void ClubsUnlockOnlyWhenSwitchedOnAndAtTheMinimumLevel()
	{
		Part003Meta.Start();
		var config = ServiceLocator.Config.Get<ClansConfig>();
		ServiceLocator.UserState.MaxLevel = config.minClansLevel;
		config.enableClans = false;
		Assert.False(ClansAdminService.ClansUnlocked);

		config.enableClans = true;
		Assert.True(ClansAdminService.ClansUnlocked);
		ServiceLocator.UserState.MaxLevel = config.minClansLevel - 1;
		Assert.False(ClansAdminService.ClansUnlocked);
	}

	[Fact]
	public void LeavingTheClubReadsAsAChangeUntilTheClubIsMarkedSeen()
	{
		Part003Meta.Start();
		var admin = ServiceRegistry.Get<ClansAdminService>();
		admin.Create("Bakers", "", JoinPermission.Public, "icon_1", "en", 1, c => { }, f => { });
		Assert.False(admin.HasClanChanged);

		admin.CurrentClan.leave(r => { }, e => { });

		Assert.False(admin.PlayerInClan);
		Assert.True(admin.HasClanChanged);
		admin.MarkClanSeen();
		Assert.False(admin.HasClanChanged);
	}
}

/// <summary>Spending coins on the map (club creation and editing pay through this service).</summary>
public class Part003MetaCoinRulesTests : IDisposable
{
	public void Dispose()
	{
		Part003Meta.Stop();
	}

	[Fact]
	public void AnExactBalancePaysAShortOneChargesNothingAndARefundGivesTheCoinsBack()
	{
		Part003Meta.Start();
		var purchases = ServiceRegistry.Get<SimpleSoftPurchaseService>();
		var bought = new List<string>();
		ServiceLocator.EventService.AddEventHandler<Aldetix.Taxonomy.GameItemBuyEvent>(e => bought.Add(e.ItemID + ":" + e.Amount));
		GameData.Coins = 100;

		Assert.True(purchases.AttemptCoinPurchase(100, "clan_create"));
		Assert.Equal(0, GameData.Coins);
		Assert.False(purchases.AttemptCoinPurchase(1, "clan_edit"));
		Assert.Equal(0, GameData.Coins);
		Assert.Equal(new[] { "clan_create:100" }, bought);

		purchases.RefundCoinPurchase(100, "clan_create");
		Assert.Equal(100, GameData.Coins);
	}
}
