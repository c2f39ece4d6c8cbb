/*
 * Part002Start boots the project context the way the Init scene does: it clears the previous
 * context, the Facebook login and the engine loop, sets the Application fields the boot reads, and
 * then runs one frame so the installers and bootables do their work. The tests then resolve
 * services from the returned container and check the bindings, the backend client, the Facebook
 * flow and the behaviour of each service. Passing the same data folder to a second Run simulates a
 * restart that reads back saved state. Platform and editor installers are tried in child
 * containers, so the parent keeps its Android bindings.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using AldeTix.Core.Service.State;
using Facebook.Unity;
using UnityEngine;
using VelvoVik.Core.Model.Config.Roots;
using VelvoVik.Core.Service;
using VelvoVik.Core.Service.Blockade;
using VelvoVik.Core.Service.Event;
using VelvoVik.Core.Service.Facebook;
using VelvoVik.Core.Service.Facebook.Analytics;
using VelvoVik.Core.Service.Popup;
using VelvoVik.Core.Service.Store;
using VelvoVik.Core.Utilities;
using Xunit;
using Zenject;

/// <summary>Starts the project context the way the Init scene does, over a persistent folder.</summary>
internal static class Part002Start
{
	/// <summary>
	/// With no data folder, Run gives the boot a fresh empty folder. Passing the same folder again
	/// makes the boot see the state saved before.
	/// </summary>
	public static DiContainer Run(string data = null, string identifier = "com.aldetix.game")
	{
		if (ProjectContext.HasInstance)
		{
			// The old context is destroyed immediately, so the Instance access below builds a new
			// context and container.
			UnityEngine.Object.DestroyImmediate(ProjectContext.Instance.gameObject);
		}
		EngineLoop.Reset();
		// Logs the static Facebook SDK out, so no login carries over from an earlier test.
		FB.LogOut();
		// Setting -1 here means a later value of 60 can only have come from the boot.
		Application.targetFrameRate = -1;
		// As the host starts the game.
		Application.identifier = identifier;
		Application.platform = RuntimePlatform.Android;
		Application.persistentDataPath = data ?? HostRun.NewFolder();
		var container = ProjectContext.Instance.Container;
		// The context's Start runs the IInitializables: BootstrapInstaller boots its bootables.
		EngineLoop.RunFrames(1);
		return container;
	}

}

public class Part002StartTests
{
	[Fact]
	public void InstallerAssetsBindTheServicesAndTheBackendStartLiftsAppInitialized()
	{
		var c = Part002Start.Run();

		Assert.IsType<EventDispatcher>(c.Resolve<IEventService>());
		Assert.IsType<BlockadeService>(c.Resolve<IBlockadeService>());
		Assert.IsType<UserState>(c.Resolve<IUserStateService>());
		Assert.IsType<StoreManager>(c.Resolve<IStoreService>());
		Assert.IsType<PopupManager>(c.Resolve<IPopupService>());
		Assert.IsType<FacebookService>(c.Resolve<IFacebookService>());

		// GSBackend started the game server client and removed its AppInitialized token.
		Assert.Same(gs.GS.Api, c.Resolve<Future<gs.Client>>().Value);
		Assert.False(c.Resolve<IBlockadeService>().IsBlocked(BlockadeType.AppInitialized));
		// The Facebook service waits for that, then the SDK is initialized.
		Assert.True(c.Resolve<IFacebookService>().Initialized);
		// The RuntimeSettings bootable accepted the app identifier and applied its frame rate.
		Assert.False(EngineLoop.IsQuitting);
		// 60 comes from the RuntimeSettings bootable, replacing the -1 that Run set.
		Assert.Equal(60, Application.targetFrameRate);
	}

	[Fact]
	public void FacebookLoginSetsTheBackendSocialIdAndLogoutClearsItBeforeTheTrackerReports()
	{
		var c = Part002Start.Run();
		var facebook = c.Resolve<IFacebookService>();
		var events = c.Resolve<IEventService>();
		var backend = c.Resolve<Future<gs.Client>>().Value;

		// A sentinel other than null, so the assertion below shows that the handler actually
		// assigned the referrer.
		string referrer = "none";
		bool? loggedIn = null;
		events.AddEventHandler<SocialConnectStartEvent>(e => referrer = e.SocialReferrer);
		facebook.LoginWithReadPermissions(ok => loggedIn = ok);

		Assert.True(loggedIn);
		Assert.Equal(Constants.LOGIN_BUTTON_REFERRER, referrer);
		// FacebookEventHandler: the backend id is "fb" + the Facebook id, and the token is sent.
		Assert.Equal("fb" + facebook.ID, backend.SocialId);
		Assert.Equal(facebook.Token, backend.GetIdentifier<string>(Constants.GS_FB_IDENTIFIER));

		// Bootables boot in list order: FacebookEventHandler clears the id before
		// SocialConnectTracker reports the disconnect.
		string idAtDisconnect = "unset";
		events.AddEventHandler<SocialDisconnectEvent>(() => idAtDisconnect = backend.SocialId);
		facebook.LogOut();

		Assert.False(facebook.LoggedIn);
		Assert.Null(idAtDisconnect);
	}

	[Fact]
	public void UserStateIsSavedInThePlayerStateAndReadBackAfterARestart()
	{
		string data = HostRun.NewFolder();
		var user = Part002Start.Run(data).Resolve<IUserStateService>();
		// The first boot over a new folder counts session 1.
		Assert.Equal(1L, user.Sessions.SessionCount);
		user.HasConnectedFacebook = true;

		user = Part002Start.Run(data).Resolve<IUserStateService>();

		Assert.True(user.HasConnectedFacebook);
		// DefaultSessions (a PersistableStateHandler) counted this as the second session.
		Assert.Equal(2L, user.Sessions.SessionCount);
		// The flag set before the restart was saved, and the session count rose from 1 to 2.
		Assert.False(user.Sessions.FirstSession);
	}

	[Fact]
	public void SoundTogglesAreAppliedAndKeptAcrossARestart()
	{
		string data = HostRun.NewFolder();
		var c = Part002Start.Run(data);
		Assert.True(c.Resolve<ISoundService>().MusicOn);
		c.Resolve<VelvoVik.Core.Service.Sound.ISoundSettings>().musicOn = false;
		// The settings change reaches the sound service at once, without a restart.
		Assert.False(c.Resolve<ISoundService>().MusicOn);

		c = Part002Start.Run(data);

		Assert.False(c.Resolve<ISoundService>().MusicOn);
		// Music stays off after the restart, and sound, which was never touched, stays on.
		Assert.True(c.Resolve<ISoundService>().SoundOn);
	}

	[Fact]
	public void NotificationsAreScheduledOnlyWhileRegisteredAndSwitchedOn()
	{
		var c = Part002Start.Run();
		var notifications = c.Resolve<VelvoVik.Core.Service.Notifications.INotificationService>();
		var backend = c.Resolve<Future<gs.Client>>().Value;
		var at = System.DateTime.Now.AddHours(1);
		// Before Register, sending gives -1, meaning nothing was scheduled.
		Assert.Equal(-1, notifications.Send("Lives", "Full", at));

		notifications.Register();
		// Register sends the push token to the backend under deviceToken.
		Assert.Equal(notifications.GetPushToken(), backend.GetIdentifier<string>("deviceToken"));
		Assert.NotEqual(-1, notifications.Send("Lives", "Full", at));

		// The player's switch: off unregisters the device and clears its token on the backend.
		c.Resolve<VelvoVik.Core.Service.Notifications.INotificationSettings>().enabled = false;
		// Switching notifications off sets the backend token to an empty string, and sending gives
		// -1 again.
		Assert.Equal("", backend.GetIdentifier<string>("deviceToken"));
		Assert.Equal(-1, notifications.Send("Lives", "Full", at));
	}

	[Fact]
	public void TheEditorBindsTheEditorEnvironmentOfTheBackendInstaller()
	{
		var c = Part002Start.Run();
		// Instantiate gives a copy, so the reflection below changes the copy and leaves the loaded
		// resource as it is.
		var installer = UnityEngine.Object.Instantiate(Resources.Load<VelvoVik.Core.Service.Installers.GSBackendInstaller>("Installers/GSBackendInstaller"));
		var editor = UnityEngine.Object.Instantiate(c.Resolve<VelvoVik.Core.Config.EnvironmentData>());
		// The editor environment sits in a private field, so it is set through reflection.
		installer.GetType().GetField("editor", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(installer, editor);
		var editorContainer = InstallInChild(c, installer, () => Application.isEditor = true, () => Application.isEditor = false);

		Assert.Same(editor, editorContainer.Resolve<VelvoVik.Core.Config.EnvironmentData>());
	}

	/// <summary>Installs the installer into a child of the started container while a setting is changed.</summary>
	private static DiContainer InstallInChild(DiContainer parent, ScriptableObjectInstaller installer, Action change, Action restore)
	{
		// A child container keeps the parent's bindings untouched, while resolves that the child
		// cannot satisfy fall back to the parent.
		var child = new DiContainer(parent);
		change();
		// The change is in force during both Inject and InstallBindings, and the finally block
		// restores it even if they throw, so later tests see the non-editor Android setup Run
		// expects.
		try
		{
			child.Inject(installer);
			installer.InstallBindings();
		}
		finally
		{
			restore();
		}
		return child;
	}

	[Theory]
	[InlineData(RuntimePlatform.IPhonePlayer, typeof(VelvoVik.Core.Service.Notifications.Local.Notifier.IOSNotifier))]
	[InlineData(RuntimePlatform.OSXEditor, typeof(VelvoVik.Core.Service.Notifications.Local.Notifier.NullNotifier))]
	public void TheLocalNotifierIsTheRunningPlatformsOne(RuntimePlatform platform, Type notifier)
	{
		var c = Part002Start.Run();
		var installer = UnityEngine.Object.Instantiate(Resources.Load<VelvoVik.Core.Service.Notifications.Local.LocalNotificationsInstaller>("Installers/LocalNotificationsInstaller"));
		var platformContainer = InstallInChild(c, installer, () => Application.platform = platform, () => Application.platform = RuntimePlatform.Android);

		Assert.IsType(notifier, platformContainer.Resolve<VelvoVik.Core.Service.Notifications.Local.Notifier.INotifier>());
		// The Android start keeps the Android notifier.
		Assert.IsType<VelvoVik.Core.Service.Notifications.Local.Notifier.AndroidNotifier>(c.Resolve<VelvoVik.Core.Service.Notifications.Local.Notifier.INotifier>());
	}

	[Fact]
	public void AssetsLoadByNameFromTheBundleTheManifestListsAndUnknownNamesGiveNull()
	{
		var assets = Part002Start.Run().Resolve<IAssetService>();

		var quests = assets.Load<TextAsset>("Quests");
		var missing = assets.Load<TextAsset>("no-such-asset");

		// Load returns a pending result, and a listed asset arrives only over later frames, so the
		// loop runs until it has a value, with 600 as the bound.
		Assert.True(EngineLoop.RunUntil(() => quests.HasValue, 600));
		Assert.False(string.IsNullOrEmpty(quests.Value.text));
		Assert.True(missing.HasValue);
		// An unknown name still completes, but with a null value.
		Assert.Null(missing.Value);
	}

	[Fact]
	public void InboxMessagesArriveWithTheirDataAndStayDeleted()
	{
		var c = Part002Start.Run();
		var inbox = c.Resolve<VelvoVik.Core.Service.IInboxService>();
		var backend = c.Resolve<Future<gs.Client>>().Value;
		bool? sent = null;

		// The message is sent to the player's own client id, so the next GetMessages returns it.
		inbox.SendMessage(backend.ClientId, VelvoVik.Core.Service.Inbox.Message.Create("gift", "A life", "lives"), ok => sent = ok);
		inbox.GetMessages(null);

		Assert.True(sent);
		var message = inbox.Messages.Values.Single();
		Assert.Equal("A life", message.subject);
		Assert.Equal(backend.ClientId, message.fromId);
		Assert.Equal("lives", message.data.type);

		inbox.DeleteMessage(message.id, null);
		inbox.GetMessages(null);
		// After the delete, a fresh fetch still finds no message.
		Assert.Empty(inbox.Messages);
	}

	[Fact]
	public void LogHelperReportsEachDistinctErrorOnceWithTheSceneAndBlockades()
	{
		var c = Part002Start.Run();
		var go = new GameObject("App");
		// The component is added while the object is inactive and enabled only after injection.
		go.SetActive(false);
		go.AddComponent<VelvoVik.Core.Component.LogHelper>();
		c.InjectGameObject(go);
		go.SetActive(true);
		EngineLoop.RunFrames(1);
		var console = new StringWriter();
		var writer = Debug.Writer;
		// Debug output is redirected into a string writer for capture, and the finally block puts
		// the old writer back.
		Debug.Writer = console;
		try
		{
			for (int i = 0; i < 2; i++)
			{
				// The same error twice should still give a single report.
				Debug.LogError("first failure");
			}
			c.Resolve<ITranslationService>().Translate("NoSuchKey");
		}
		finally
		{
			Debug.Writer = writer;
		}

		// Each error line, then the helper's report of it (the same text, with the scene and blockades).
		var reports = console.ToString().Split(new[] { "[Warning] " }, StringSplitOptions.None).Skip(1).ToList();
		Assert.Single(reports, r => r.StartsWith("first failure"));
		Assert.Contains("AdditionalInfo:", reports[0]);
		Assert.Contains("BlockadeList:", reports[0]);
		// A missing translation key also produces exactly one report.
		Assert.Single(reports, r => r.StartsWith("Translation key NoSuchKey is missing"));
	}

	[Fact]
	public void ABlockerComponentBlocksItsTypeUntilUnblockedOrDestroyed()
	{
		var c = Part002Start.Run();
		var blockade = c.Resolve<IBlockadeService>();
		var go = new GameObject("Blocker");
		var blocker = go.AddComponent<BlockadeTypeBlocker>();
		// The private field is declared on the generic base class, so it is looked up on
		// typeof(Blocker<BlockadeType>) rather than on the derived type.
		typeof(Blocker<BlockadeType>).GetField("blockadeType", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(blocker, BlockadeType.Input);
		c.InjectGameObject(go);
		int ran = 0;

		blocker.Block();
		blockade.WhenNotBlocked(BlockadeType.Input, () => ran++);
		Assert.True(blockade.IsBlocked(BlockadeType.Input));
		// Blocking Input leaves Popups free.
		Assert.False(blockade.IsBlocked(BlockadeType.Popups));
		Assert.Equal(0, ran);

		blocker.Unblock();
		// Unblock frees Input, which runs the queued callback once.
		Assert.Equal(1, ran);

		blocker.Block();
		UnityEngine.Object.DestroyImmediate(go);
		// Destroying a blocker that still holds its block also frees the type.
		Assert.False(blockade.IsBlocked(BlockadeType.Input));
	}

	[Fact]
	public void TranslationsComeFromTheLocaleAssetWithArgumentsAndFallBackToTheKey()
	{
		var translations = Part002Start.Run().Resolve<ITranslationService>();

		Assert.Equal("en_us", translations.CurrentLocale);
		Assert.Equal("Loading...", translations.Translate("LOADING"));
		// The argument is substituted into the translated text.
		Assert.Equal("Leader: Ann", translations.Translate("ClubLeader", "Ann"));
		// A missing key comes back as the key itself.
		Assert.Equal("NoSuchKey", translations.Translate("NoSuchKey"));
	}

	[Fact]
	public void AsyncWorkAndUpdateReceiversRunOnTheFrameLoop()
	{
		var c = Part002Start.Run();
		var async = c.Resolve<IAsyncService>();
		var updates = c.Resolve<IUpdateService>();
		int nextFrame = 0, delayed = 0;
		var receiver = new Part002Receiver();

		async.OnNextFrame(() => nextFrame++);
		async.AfterDelay(1f, () => delayed++);
		updates.Updates.Add(receiver);
		Assert.Equal(0, nextFrame);

		EngineLoop.RunFrames(2);
		Assert.Equal(1, nextFrame);
		// After two frames, the next-frame action has run once, the one-second delay has not yet
		// fired, and the receiver was updated once per frame.
		Assert.Equal(0, delayed);
		Assert.Equal(2, receiver.Count);

		updates.Updates.Remove(receiver);
		// 1.1 seconds passes the 1-second delay, so delayed reaches 1. The receiver was removed,
		// so its count stays at 2.
		EngineLoop.RunFor(1.1f);
		Assert.Equal(1, delayed);
		Assert.Equal(2, receiver.Count);
	}
}

/// <summary>
/// Counts its OnUpdate calls, so the test can see how many frames reached it.
/// </summary>
internal sealed class Part002Receiver : VelvoVik.Core.Service.Update.IUpdateReceiver
{
	public int Count;
	public void OnUpdate() { Count++; }
}
