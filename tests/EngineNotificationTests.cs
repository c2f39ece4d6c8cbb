using System;
using System.Reflection;
using AldeTix.Core.Service.State;
using AldeTix.Map.UI;
using UnityEngine;
using UnityEngine.UI;
using VelvoVik.Core.Service.Notifications;
using Xunit;

public class EngineNotificationTests
{
	[Fact]
	public void GoingToTheBackgroundSchedulesTheDueRemindersInTheDailyWindowUnlessThePlayerTurnedThemOff()
	{
		var c = EngineStart.Run();
		EngineStart.App(c, typeof(NotificationInitializer));
		EngineLoop.RunFrames(2);
		var device = (notifications.api.Notifications)typeof(NotificationService)
			.GetField("provider", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(c.Resolve<INotificationService>());
		Assert.Empty(device.Scheduled);

		EngineLoop.SetApplicationPaused(true);
		// Lives are full, so only the daily bonus is due: a day on, moved into 09:00-21:00.
		var bonus = Assert.Single(device.Scheduled);
		Assert.Equal("Daily bonus", bonus.Title);
		Assert.InRange(bonus.Time, DateTime.Now.AddDays(1).AddMinutes(-1), DateTime.Now.AddDays(1).AddHours(12));
		Assert.InRange(bonus.Time.TimeOfDay, TimeSpan.FromHours(9), TimeSpan.FromHours(21));

		// Coming back cancels what was scheduled.
		EngineLoop.SetApplicationPaused(false);
		Assert.Empty(device.Scheduled);

		// The settings toggle turns them off (and it is saved).
		var go = new GameObject("NotificationsToggle");
		go.SetActive(false);
		var toggle = new GameObject("Toggle").AddComponent<Toggle>();
		EngineStart.Set(go.AddComponent<NotificationsToggleBehaviour>(), "notificationToggle", toggle);
		go.SetActive(true);
		Assert.True(toggle.isOn);
		toggle.isOn = false;
		EngineLoop.SetApplicationPaused(true);
		Assert.Empty(device.Scheduled);
		Assert.False(GameData.IsLocalNotifactionsEnabled());
	}
}
