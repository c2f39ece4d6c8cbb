using System;
using AldeTix.Core.Service.State;
using AldeTix.Map.Progress;
using AldeTix.Scripts.MapObjects;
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

	/// <summary>A first run that leaves the save: the intro seen, the quests finished, stars.</summary>
	private static string SaveWithQuestsDone(params string[] questIds)
	{
		string folder = HostRun.StartOnMap();
		ServiceLocator.UserState.InitialSequenceSeen = true;
		foreach (var id in questIds)
		{
			QuestsManager.Instance.MarkQuestCompleted(id, false);
		}
		GameData.Stars = 10;
		HostRun.Stop();
		return folder;
	}

	/// <summary>The quests list's first task started, its version chosen, its lines tapped.</summary>
	private static void PlayFirstTask(string option)
	{
		HostRun.Run("click TaskButton", "seconds 5", "click ButtonContainer/Button", "seconds 6", "click " + option, "seconds 1", "click OkButton", "seconds 3");
		for (int i = 0; i < 10; i++)
		{
			HostRun.Run("tap 540 960", "seconds 1");
		}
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
}
