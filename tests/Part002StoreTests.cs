using System.Linq;
using System.Reflection;
using UnityEngine;
using Velvovik.Storekit.api;
using VelvoVik.Core.Model.Config.Roots;
using VelvoVik.Core.Service;
using VelvoVik.Core.Service.Blockade;
using VelvoVik.Core.Service.Popup;
using VelvoVik.Core.Service.Popup.Config;
using VelvoVik.Core.Service.Popup.Events;
using VelvoVik.Core.Service.Popup.Popups;
using VelvoVik.Core.Service.Store;
using Xunit;

public class Part002StoreTests
{
	static BaseStorekit Storekit(IStoreService store)
	{
		return (BaseStorekit)typeof(StoreManager).GetField("store", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(store);
	}

	[Fact]
	public void APurchaseFailsUnpaidAndIsAwardedOnlyOnceMarkedPaid()
	{
		var c = Part002Start.Run();
		var store = c.Resolve<IStoreService>();
		var user = c.Resolve<IUserStateService>();
		var events = c.Resolve<IEventService>();
		var item = c.Resolve<IConfigService>().Get<StoreConfig>().entries.SelectMany(e => e.skus).First();
		string popupTitle = null;
		StoreConfig.BundledItem awarded = null;
		events.AddEventHandler<PopupEnqueuedEvent>(e => popupTitle = ((GenericPopupConfig)e.PopupConfig).title);
		events.AddEventHandler<PurchaseSuccessEvent>(e => awarded = e.storeItem);
		// The store starts once the connectivity check answers, some frames later; the test does not wait.
		Storekit(store).Initialize();

		store.BuySKU(item.sku);
		Assert.Equal("Purchase Failed", popupTitle);
		Assert.Null(awarded);
		Assert.Equal(0L, user.HasPaid);

		Storekit(store).MarkPaid(item.sku);
		Assert.Equal(item.sku, awarded.sku);
		Assert.NotEqual(0L, user.HasPaid);
	}

	[Fact]
	public void ABuyBeforeTheStoreIsReadyShowsTheErrorPopupOverTheBlockingOverlayUntilClosed()
	{
		// The connectivity check's file looked for where it is not: the store never starts.
		var project = Application.dataPath;
		Application.dataPath = HostRun.NewFolder();
		var c = Part002Start.Run();
		Application.dataPath = project;
		var blockade = c.Resolve<IBlockadeService>();
		var container = c.Resolve<PopupContainer>();
		var popups = c.Resolve<IPopupService>();

		c.Resolve<IStoreService>().BuySKU("any");
		// The popup's prefab comes from its asset bundle, a few frames later.
		Assert.True(EngineLoop.RunUntil(() => popups.CurrentPopup != null, 600));

		var popup = container.GetComponentsInChildren<GenericPopup>(true).Single();
		Assert.True(popup.gameObject.activeInHierarchy);
		Assert.Equal("Error", ((GenericPopupConfig)popup.PopupConfig).title);
		Assert.True(container.IsActive);
		Assert.True(blockade.IsBlocked(BlockadeType.Input));
		Assert.Same(popup, popups.CurrentPopup);

		// Closing waits for the hide animation's event, destroys the popup and fades the overlay out.
		popup.Close();
		Assert.True(EngineLoop.RunUntil(() => popup == null && !container.IsActive, 600));
		Assert.Null(popups.CurrentPopup);
		Assert.False(blockade.IsBlocked(BlockadeType.Input));
	}
}
