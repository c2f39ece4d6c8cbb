using System;
using System.Linq;
using System.Reflection;
using AldeTix.Core.Service.State;
using UnityEngine;
using VelvoVik.Core.Service.Notifications;
using Xunit;

public class BackgroundTests : IDisposable
{
	public void Dispose()
	{
		HostRun.Stop();
	}

	static string[] Scheduled()
	{
		var device = (notifications.api.Notifications)typeof(NotificationService)
			.GetField("provider", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ServiceLocator.NotificationService);
		return device.Scheduled.Select(n => n.Title).OrderBy(t => t).ToArray();
	}

	/// <summary>
	/// From the map, the app goes to the background and comes back: the reminders due are scheduled
	/// (lives full or not, the active quest affordable or not) and cancelled on the return; none
	/// once the player turns them off in the settings.
	/// </summary>
	[Fact]
	public void GoingToTheBackgroundSchedulesTheDueRemindersAndComingBackCancelsThem()
	{
		HostRun.StartOnMap();
		// A first run: lives full, the first quest active and no star to pay for it.
		HostRun.Run("background");
		Assert.Equal(new[] { "Daily bonus", "Stars needed" }, Scheduled());
		HostRun.Run("foreground");
		Assert.Empty(Scheduled());

		// Two lives lost and a star won: lives full when the timer and one more life are done.
		GameData.Lives = GameData.HeartsConfig.maxLives - 2;
		GameData.Stars = 1;
		HostRun.Run("background");
		Assert.Equal(new[] { "Daily bonus", "Lives full", "Task ready" }, Scheduled());
		HostRun.Run("foreground");
		Assert.Empty(Scheduled());

		HostRun.Run("click SettingsButton", "seconds 1", "click NotificationsToggle", "seconds 1");
		Assert.False(GameData.IsLocalNotifactionsEnabled());
		HostRun.Run("background");
		Assert.Empty(Scheduled());
	}
}
