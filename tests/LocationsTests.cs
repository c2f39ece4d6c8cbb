using System;
using AldeTix.Core.Service.State;
using AldeTix.Scripts.MapObjects;
using Xunit;

/// <summary>
/// The dining room, lounge bar and lobby: the scenes their location bundles hold, which the game
/// loads once a quest reaches them, and the chapters' quests played there.
/// </summary>
public class LocationsTests : IDisposable
{
	public void Dispose()
	{
		HostRun.Stop();
	}

	[Fact]
	public void AChapterFiveQuestStartsFromTheQuestsListAndRenovatesTheDiningRoom()
	{
		HostRun.StartOnMap(ChaptersTests.SaveWithQuestsBefore("ch_05_q_02"));
		Assert.True(MapObjectsController.Instance.IsLoadedAndVisible("DiningRoom_Tables"));
		// Ch5_UpgradeTables: the dining room's tables replaced through its menu, no map reload asked.
		ChaptersTests.PlayFirstTask("Option1", 0);

		Assert.Equal(QuestStatusId.JustFinished, ServiceLocator.UserState.Quests["ch_05_q_02"].Status);
		Assert.False(MapObjectsController.Instance.IsLoadedAndVisible("DiningRoom_Tables"));
		var tables = MapObjectsController.Instance.Get("DiningRoom_Tables_New");
		Assert.True(tables.IsVisible);
		Assert.Equal("DiningRoomScene", tables.gameObject.scene.name);
	}
}
