using System;
using System.Linq;
using AldeTix.Core.Service.State;
using AldeTix.Map.Progress;
using AldeTix.Map.UI;
using AldeTix.Scripts.Discovery;
using AldeTix.Scripts.MapObjects;
using Selrolor.AldeTix.QuestsTool;
using Xunit;

/// <summary>
/// The chapters' quests played from the map through the host: a save that an earlier run left
/// (the quests before finished, stars to spend), then the quests list, the object selection menu
/// and the sequences' dialog lines as a player clicks and taps them.
/// </summary>
public class ChaptersTests : IDisposable
{
	public void Dispose()
	{
		HostRun.Stop();
	}

	/// <summary>
	/// A first run that leaves the save: the intro seen, the quests finished (each finished
	/// chapter's reward collected), stars.
	/// </summary>
	private static string SaveWithQuestsDone(params string[] questIds)
	{
		return SaveWithQuestsDone(() => questIds);
	}

	/// <summary>The save with every quest before the given one (by id) finished.</summary>
	internal static string SaveWithQuestsBefore(string questId)
	{
		return SaveWithQuestsDone(() => QuestsTool.Instance.QuestsInfoProvider.GetAllDescriptions().Select(q => q.Id).Where(id => string.CompareOrdinal(id, questId) < 0).ToArray());
	}

	private static string SaveWithQuestsDone(Func<string[]> questIds)
	{
		string folder = HostRun.StartOnMap();
		ServiceLocator.UserState.InitialSequenceSeen = true;
		foreach (var id in questIds())
		{
			QuestsManager.Instance.MarkQuestCompleted(id, false);
		}
		ServiceLocator.UserState.ChapterOfLatestCollectedReward = ServiceLocator.UserState.ChapterNumber - 1;
		ServiceLocator.UserState.ChapterRewardsPending = false;
		GameData.Stars = 10;
		HostRun.Stop();
		return folder;
	}

	/// <summary>The quests list's first task started, its version chosen, its lines tapped.</summary>
	internal static void PlayFirstTask(string option, int lines = 10)
	{
		HostRun.Run("click TaskButton", "seconds 5", "click ButtonContainer/Button", "seconds 6", "click " + option, "seconds 1", "click OkButton", "seconds 3");
		for (int i = 0; i < lines; i++)
		{
			HostRun.Run("tap 540 960", "seconds 1");
		}
	}

	private static bool IsShown<T>() where T : UnityEngine.Component
	{
		return UIManager.Instance.GetComponentInChildren<T>(true).gameObject.activeSelf;
	}

	[Fact]
	public void QuestTwoOfChapterOneReplacesThePrepTableAndEnds()
	{
		HostRun.StartOnMap(SaveWithQuestsDone("ch_01_q_01"));
		var quests = ServiceLocator.UserState.Quests;
		PlayFirstTask("Option1");

		Assert.Equal(QuestStatusId.JustFinished, quests["ch_01_q_02"].Status);
		Assert.Equal(QuestStatusId.JustActivated, quests["ch_01_q_03"].Status);
		Assert.False(MapObjectsController.Instance.IsLoadedAndVisible("Kitchen_PrepTable"));
		var prepTable = MapObjectsController.Instance.Get("Kitchen_PrepTable_New");
		Assert.True(prepTable.IsVisible);
		Assert.Equal(0, prepTable.CurrentVersion);
	}

	[Fact]
	public void TheChosenVersionIsStillShownAfterARestart()
	{
		string folder = HostRun.StartOnMap(SaveWithQuestsDone("ch_01_q_01"));
		PlayFirstTask("Option3");
		HostRun.Stop();

		HostRun.StartOnMap(folder);
		HostRun.Run("seconds 3");
		Assert.Equal(MapObjectStates.Visible, ServiceLocator.UserState.MapObjects["Kitchen_PrepTable_New"].Visibility);
		var prepTable = MapObjectsController.Instance.Get("Kitchen_PrepTable_New");
		Assert.True(prepTable.IsVisible);
		Assert.Equal(2, prepTable.CurrentVersion);
		Assert.False(MapObjectsController.Instance.IsLoadedAndVisible("Kitchen_PrepTable"));
	}

	[Fact]
	public void ChapterOnesLastQuestPaysTheChapterRewardAndChapterTwosFirstSequenceStarts()
	{
		HostRun.StartOnMap(SaveWithQuestsDone("ch_01_q_01", "ch_01_q_02", "ch_01_q_03", "ch_01_q_04", "ch_01_q_05", "ch_01_q_06"));
		int coins = GameData.Coins;
		// Ch1_ReplaceOrderUp: the order-up counter replaced, its lines, then FinishChapter 1.
		PlayFirstTask("Option2", 7);
		Assert.True(IsShown<ChapterCompleteDialog>());

		// Its reward items animate in, then its collect button pays chapter 1's reward.
		HostRun.Run("seconds 3", "click ChapterCompleteDialog/CollectButton", "seconds 2");
		Assert.False(IsShown<ChapterCompleteDialog>());
		Assert.Equal(coins + 2500, GameData.Coins);
		Assert.Equal(1, ServiceLocator.UserState.ChapterOfLatestCollectedReward);

		// The fade, "The next morning", then Ch2_PreClearSmoke: its smoke cinematic and chapter 2's start.
		HostRun.Run("seconds 8");
		Assert.True(MapObjectsController.Instance.IsLoadedAndVisible("CINE_2A_SmokeClear"));
		HostRun.Run("seconds 20");
		Assert.True(IsShown<ChapterStartDialog>());
		Assert.EndsWith(" 2", UIManager.Instance.GetComponentInChildren<ChapterStartDialog>().transform.Find("TitleText").GetComponent<TMPro.TextMeshProUGUI>().text);
	}

	[Fact]
	public void ChapterTwoShowsADiscoveryAndADecision()
	{
		HostRun.StartOnMap(SaveWithQuestsBefore("ch_02_q_04"));
		// Ch2_CookRoast: the roast out of the oven, three speech bubbles, then its discovery.
		HostRun.Run("click TaskButton", "seconds 5", "click ButtonContainer/Button", "seconds 20");
		Assert.True(DiscoveryManager.Instance.IsAnyItemShownNow);
		HostRun.Run("click DiscoveryItem/CloseButton", "seconds 1");
		Assert.False(DiscoveryManager.Instance.IsAnyItemShownNow);
		HostRun.Stop();

		// Ch2_SecretIngredient: the decision's selection menu; the chosen one is kept.
		HostRun.StartOnMap(SaveWithQuestsBefore("ch_02_q_06"));
		PlayFirstTask("Option3", 0);
		Assert.True(MapObjectsController.Instance.IsLoadedAndVisible("Decisions_SecretIngredient"));
		Assert.Equal(2, ServiceLocator.UserState.MapObjects["Decisions_SecretIngredient"].CurrentSelection);
	}

	[Fact]
	public void TheQuestAfterTheDecisionEndsAfterARestart()
	{
		string folder = SaveWithQuestsBefore("ch_02_q_06");
		HostRun.StartOnMap(folder);
		PlayFirstTask("Option3", 8);
		HostRun.Stop();

		// Ch2_TasteSouffle: its lines, the one of the decision kept in the save, its discovery, its last line.
		HostRun.StartOnMap(folder);
		HostRun.Run("click TaskButton", "seconds 5", "click ButtonContainer/Button", "seconds 10");
		for (int i = 0; i < 8; i++)
		{
			HostRun.Run("tap 540 960", "seconds 1");
		}
		HostRun.Run("seconds 5", "click DiscoveryItem/CloseButton", "seconds 3", "tap 540 960", "seconds 5");
		Assert.Equal(QuestStatusId.JustFinished, ServiceLocator.UserState.Quests["ch_02_q_07"].Status);
	}

	[Fact]
	public void WithNoQuestLeftTheQuestsListShowsTheOutOfQuestsTask()
	{
		HostRun.StartOnMap(SaveWithQuestsBefore("ch_99"));
		HostRun.Run("click TaskButton", "seconds 3");
		Assert.True(IsShown<QuestDialog>());
		Assert.NotNull(UIManager.Instance.GetComponentInChildren<OutOfQuestsTaskElement>());
		Assert.Empty(UIManager.Instance.GetComponentsInChildren<TaskElementNormal>());
	}

	[Fact]
	public void AnObjectIsChangedAgainInEditModeAndStaysChanged()
	{
		string folder = HostRun.RenovatedFridgeSave();

		HostRun.StartOnMap(folder);
		HostRun.Run("click EditModeButton", "seconds 2");
		Assert.True(IsShown<EditModeDialog>());
		// The renovated fridge's icon offers the old fridge and the renovated one.
		HostRun.Run("click Kitchen_WineFridge_New/EditMode/EditModeIcon(Clone)", "seconds 2", "click EditModeSelectionMenu/Option1", "seconds 1");
		Assert.True(MapObjectsController.Instance.IsLoadedAndVisible("Kitchen_WineFridge"));
		HostRun.Run("click EditModeSelectionMenu/ConfirmButton", "seconds 2", "click EditModeDialog/CloseButton", "seconds 2");
		Assert.False(IsShown<EditModeDialog>());
		Assert.False(MapObjectsController.Instance.IsLoaded("Kitchen_WineFridge_New"));
		HostRun.Stop();

		HostRun.StartOnMap(folder);
		HostRun.Run("seconds 3");
		Assert.True(MapObjectsController.Instance.IsLoadedAndVisible("Kitchen_WineFridge"));
		Assert.Equal(MapObjectStates.NotVisible, ServiceLocator.UserState.MapObjects["Kitchen_WineFridge_New"].Visibility);
	}

	[Fact]
	public void EditModeBeforeQuestTwoOffersNoChangeToThePrepTableAndQuestTwoPlays()
	{
		HostRun.StartOnMap(SaveWithQuestsDone("ch_01_q_01"));
		HostRun.Run("click EditModeButton", "seconds 2");
		Assert.True(IsShown<EditModeDialog>());
		Assert.Null(MapObjectsController.Instance.Get("Kitchen_PrepTable").GetComponentInChildren<EditModeIconBehaviour>());
		HostRun.Run("click EditModeDialog/CloseButton", "seconds 2");

		PlayFirstTask("Option1");
		Assert.Equal(QuestStatusId.JustFinished, ServiceLocator.UserState.Quests["ch_01_q_02"].Status);
	}

	[Fact]
	public void AChapterRewardNotCollectedBeforeARestartIsOfferedAgain()
	{
		string folder = SaveWithQuestsBefore("ch_02");
		HostRun.StartOnMap(folder);
		ServiceLocator.UserState.ChapterOfLatestCollectedReward = 0;
		ServiceLocator.UserState.ChapterRewardsPending = true;
		HostRun.Stop();

		HostRun.StartOnMap(folder);
		HostRun.Run("seconds 3");
		Assert.True(IsShown<ChapterCompleteDialog>());
	}

	[Fact]
	public void TheStartQuestCommandPlaysTheQuestsSequenceAndLeavesTheQuestOpen()
	{
		HostRun.StartOnMap(SaveWithQuestsDone());
		new Selrolor.AldeTix.QuestsTool.Factories.StartQeustCommandFactory().Create(new CommandDescription { Arg1 = "ch_01_q_01" }).Start();
		HostRun.Run("seconds 1");

		Assert.True(QuestsTool.Instance.IsPlaying);
		Assert.Equal(QuestStatusId.Active, ServiceLocator.UserState.Quests["ch_01_q_01"].Status);
	}
}
