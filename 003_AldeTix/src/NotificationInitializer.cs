/*
 * Sets up notifications once the app has initialized. It applies the stored local-notification
 * setting, subscribes so that a `SessionDataEvent` is dispatched one frame after a device token
 * arrives, registers with the notification service, and then applies the stored setting again.
 */
using VelvoVik.Core.Component;
using VelvoVik.Core.Service.Analytics.Events;
using AldeTix.Core.Service.State;

public class NotificationInitializer : UnityCoreBehaviour
{
	private void Start()
	{
		WhenAppIsInitialized(DelayedInit);
	}

	void DelayedInit()
	{
		ServiceLocator.NotificationSettings.enabled = GameData.IsLocalNotifactionsEnabled();
		
		// The handler is attached before `Register`, so a token reported during that call is still
		// handled.
		ServiceLocator.NotificationService.OnRegistered += token =>
		{
			// This is here, because we need to have the deviceToken for the analytics processor
			ServiceLocator.Get<VelvoVik.Core.Service.IAsyncService>().OnNextFrame(() =>
			{
				ServiceLocator.EventService.Dispatch<SessionDataEvent>();
			});
		};
		
		ServiceLocator.NotificationService.Register();
		
		ServiceLocator.NotificationSettings.enabled = GameData.IsLocalNotifactionsEnabled();

	}

}
