/*
 * Each test boots a fresh project container through Part002Start.Run, resolves the services it
 * needs, drives them through calls, event dispatches and engine frames, then asserts the outcome.
 * Run tears down any earlier context first, so the tests share no services. The two tests that
 * pass the same data folder to a second Run read back what the first boot saved, which is how
 * restarts are simulated.
 */
using System;
using System.Collections.Generic;
using VelvoVik.Core.Service;
using VelvoVik.Core.Service.Blockade;
using VelvoVik.Core.Service.Facebook;
using VelvoVik.Core.Service.Facebook.Analytics;
using VelvoVik.Core.Service.Asset;
using VelvoVik.Core.Service.Asset.Source;
using VelvoVik.Core.Service.Scene;
using VelvoVik.Core.Service.Tutorial;
using VelvoVik.Core.Utilities;
using VelvoVik.Core.Utilities.Pool;
using Xunit;

public class Part002RulesTests
{
	[Fact]
	public void TheBootQuitsWhenTheAppIdentifierIsNotTheOneItsSettingsName()
	{
		// Any identifier other than Run's default is expected to make the boot request a quit,
		// which EngineLoop.IsQuitting then reports.
		Part002Start.Run(identifier: "com.example.other");
		Assert.True(UnityEngine.EngineLoop.IsQuitting);
	}

	[Fact]
	public void EventHandlersOneShotTransientScopeDuplicatesAndRemovalMidDispatch()
	{
		var events = Part002Start.Run().Resolve<IEventService>();
		// Each counter tallies one handler's calls across the dispatches below.
		int once = 0, transient = 0, duplicate = 0, removed = 0;
		Action removedHandler = () => removed++;
		Action duplicateHandler = () => duplicate++;
		// A next-dispatch handler fires on one dispatch only, so after the two dispatches below
		// once is 1, not 2.
		events.OnNextDispatch<SocialDisconnectEvent>(() => once++);
		events.Transient.AddEventHandler<SocialDisconnectEvent>(() => transient++);
		// The same delegate is added twice but runs once per dispatch, so two dispatches give
		// duplicate 2, not 4.
		events.AddEventHandler<SocialDisconnectEvent>(duplicateHandler);
		events.AddEventHandler<SocialDisconnectEvent>(duplicateHandler);
		// Added first, so it runs first and removes the handler still ahead in this dispatch.
		events.Persistent.AddEventHandler<SocialDisconnectEvent>(() => events.RemoveEventHandler<SocialDisconnectEvent>(removedHandler));
		// The persistent handler added just above removes this one before its turn comes, so
		// removed stays 0 even on the first dispatch.
		events.Transient.AddEventHandler<SocialDisconnectEvent>(removedHandler);

		events.Dispatch<SocialDisconnectEvent>();
		events.Dispatch<SocialDisconnectEvent>();
		Assert.Equal(1, once);
		Assert.Equal(2, transient);
		Assert.Equal(2, duplicate);
		Assert.Equal(0, removed);

		// Unity loaded the next scene: the scene's handlers are gone, the persistent ones stay.
		events.Dispatch<SceneEventUnitySceneLoaded>();
		// After the scene load, transient stays at 2 while duplicate rises from 2 to 3, so the
		// plain AddEventHandler registrations outlived the scene.
		events.Dispatch<SocialDisconnectEvent>();
		Assert.Equal(2, transient);
		Assert.Equal(3, duplicate);
	}

	[Fact]
	public void BlockadeBitsStayWhileAnyHolderRemainsAndEventsCarryOnlyChangedBits()
	{
		var c = Part002Start.Run();
		var blockade = c.Resolve<IBlockadeService>();
		var events = c.Resolve<IEventService>();
		var started = new List<int>();
		var stopped = new List<int>();
		events.AddEventHandler<StartBlockadeEvent>(e => started.Add(e.Mask));
		events.AddEventHandler<StopBlockadeEvent>(e => stopped.Add(e.Mask));
		// The wide token holds Input and Popups and the narrow one holds only Input, so the two
		// overlap on Input.
		var wide = new BlockadeToken<BlockadeType>(this, BlockadeType.Input | BlockadeType.Popups);
		var narrow = new BlockadeToken<BlockadeType>(this, BlockadeType.Input);
		int ran = 0;

		blockade.Add(wide);
		blockade.Add(narrow);
		// The repeated Add of narrow counts once: the first Remove of narrow below already clears
		// Input, and the second adds nothing to stopped.
		blockade.Add(narrow);
		// The callback is held back until both bits are clear.
		blockade.WhenNotBlocked(BlockadeType.Input | BlockadeType.Popups, () => ran++);
		// Only one start event fires, with both bits, because narrow adds no bit that wide had not
		// already set.
		Assert.Equal(new[] { (int)(BlockadeType.Input | BlockadeType.Popups) }, started);

		blockade.Remove(wide);
		// Removing wide clears only Popups, since narrow still holds Input, and the stop event
		// carries just that bit.
		Assert.Equal(new[] { (int)BlockadeType.Popups }, stopped);
		Assert.True(blockade.IsBlocked(BlockadeType.Input));
		Assert.Equal(0, ran);

		blockade.Remove(narrow);
		blockade.Remove(narrow);
		// Input is reported as stopped only when its last holder goes, and the queued callback
		// runs at that point.
		Assert.Equal(new[] { (int)BlockadeType.Popups, (int)BlockadeType.Input }, stopped);
		Assert.Equal(1, ran);
		Assert.False(blockade.IsBlocked(BlockadeType.None));
	}

	[Fact]
	public void FacebookExpiredTokenLogoutKeepsTheSocialIdAndGraphCallsNeedALogin()
	{
		var c = Part002Start.Run();
		var facebook = c.Resolve<IFacebookService>();
		var backend = c.Resolve<Future<gs.Client>>().Value;
		var answers = new List<IDictionary<string, object>>();
		bool? expired = null;

		// Before any login the call gives no answer, and expiring the token reports false.
		facebook.CallAPI("/me?fields=id,name", HTTPMethod.GET, answers.Add);
		Assert.Empty(answers);
		facebook.ExpireAccessToken(ok => expired = ok);
		Assert.False(expired);

		facebook.LoginWithReadPermissions(null);
		facebook.CallAPI("/me?fields=id,name", HTTPMethod.GET, answers.Add);
		// After a login, the graph answer carries the logged-in Facebook id.
		Assert.Equal(facebook.ID, answers[0]["id"]);
		string socialId = backend.SocialId;

		facebook.ExpireAccessToken(ok => expired = ok);
		// Expiring a live token reports true and ends the login.
		Assert.True(expired);
		Assert.False(facebook.LoggedIn);
		// FacebookEventHandler leaves the backend id in place after an expired-token logout.
		Assert.Equal(socialId, backend.SocialId);

		// A completed login clears the expiry, so the next plain logout clears the id.
		facebook.LoginWithReadPermissions(null);
		facebook.LogOut();
		// The plain logout after a fresh login clears the backend id that the expiry left in
		// place.
		Assert.Null(backend.SocialId);
	}

	[Fact]
	public void FirstPurchaseTimeIsKeptWhileTheBackendGetsTheLatestAndTheInstallDateIsSetOnce()
	{
		// Both boots use this folder, so the second Run reads the state the first one saved.
		string data = HostRun.NewFolder();
		var c = Part002Start.Run(data);
		var user = c.Resolve<IUserStateService>();
		long installed = user.Sessions.InstallDate;
		// The first boot stamps a nonzero install date.
		Assert.NotEqual(0L, installed);

		user.HasPaid = 100L;
		user.HasPaid = 200L;
		Assert.Equal(100L, user.HasPaid);
		// HasPaid keeps the first purchase time, 100, while the backend's purchasedAt identifier
		// takes the latest, 200.
		Assert.Equal("200", c.Resolve<Future<gs.Client>>().Value.GetIdentifier<string>("purchasedAt"));

		user = Part002Start.Run(data).Resolve<IUserStateService>();
		Assert.Equal(100L, user.HasPaid);
		// After the restart, both the purchase time and the install date are unchanged.
		Assert.Equal(installed, user.Sessions.InstallDate);
	}

	[Fact]
	public void AnAssetNameTwoBundlesShareIsAmbiguousDownToItsFileName()
	{
		var aggregator = new ManifestAggregator(Part002Start.Run().Resolve<VelvoVik.Core.Service.Logging.ILogger>());
		aggregator.Add(new AssetManifest(new[] {
			new AssetManifest.BundleManifest("first", new string[0], new[] { "shared/clash-asset" }),
			new AssetManifest.BundleManifest("second", new string[0], new[] { "shared/clash-asset" }) }));
		// Rebuild runs after Add and before the lookups.
		aggregator.Rebuild();

		// Prefixing the bundle name picks that bundle even though both bundles list the same path.
		Assert.Equal("first", aggregator.FindBundleForAsset("first/shared/clash-asset").Name);
		Assert.Null(aggregator.FindBundleForAsset("shared/clash-asset"));
		// Both the unprefixed path and the bare file name match two bundles, so each lookup gives
		// null.
		Assert.Null(aggregator.FindBundleForAsset("clash-asset"));
	}

	[Fact]
	public void GameObjectsMadeByAnExplicitAllocatorCanBeReleasedToThePool()
	{
		var pool = new GameObjectPool();
		var prefab = new UnityEngine.GameObject("Prefab");
		GameObjectPool.Allocator allocator = key => new UnityEngine.GameObject("Made");

		// Two objects are made up front for the prefab key through the allocator.
		pool.Allocate(prefab, 2, allocator);
		Assert.Equal(2, pool.Count(prefab));
		var other = new UnityEngine.GameObject("Other");
		// Get on a key with nothing pooled falls back to the allocator, and the release files the
		// object under that key, giving a count of 1.
		pool.Release(pool.Get(other, allocator));
		Assert.Equal(1, pool.Count(other));
	}

	[Fact]
	public void ATutorialProgressControllerDestroyedWithItsSceneStopsSendingTriggers()
	{
		var c = Part002Start.Run();
		var events = c.Resolve<IEventService>();
		var triggers = new List<int>();
		// The handler is persistent, so it outlives each scene the loop builds and tears down.
		events.Persistent.AddEventHandler<TutorialProgressEvent>(e => triggers.Add(e.trigger));
		for (int load = 0; load < 2; load++)
		{
			var go = new UnityEngine.GameObject("TutorialProgress");
			// The object stays inactive until the container has injected it, then is switched on.
			go.SetActive(false);
			// EngineStart.Set fills the private mappings field, linking the event's full type name
			// to trigger 7.
			EngineStart.Set(go.AddComponent<TutorialProgressController>(), "mappings", new List<TutorialProgressController.EventTriggerMapping> {
				new TutorialProgressController.EventTriggerMapping { eventName = typeof(SocialDisconnectEvent).FullName, trigger = 7 } });
			c.InjectGameObject(go);
			go.SetActive(true);
			UnityEngine.EngineLoop.RunFrames(1);
			events.Dispatch<SocialDisconnectEvent>();
			UnityEngine.Object.Destroy(go);
			// Destroy takes effect at the end of a frame, hence the extra frame before the next
			// load.
			UnityEngine.EngineLoop.RunFrames(1);
		}

		events.Dispatch<SocialDisconnectEvent>();
		// One 7 per load, and nothing from the dispatch after the last controller was destroyed.
		Assert.Equal(new[] { 7, 7 }, triggers);
	}
}
