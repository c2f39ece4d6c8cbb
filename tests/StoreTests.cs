using AldeTix.Map.UI;
using UnityEngine;
using VelvoVik.Core.Service;
using VelvoVik.Core.Service.Popup.Config;
using VelvoVik.Core.Service.Popup.Popups;
using Xunit;

/// <summary>The store group's jobs from the map HUD, through the program's start.</summary>
public class StoreTests
{
	static T Service<T>()
	{
		return Zenject.ProjectContext.Instance.Container.Resolve<T>();
	}

	static bool Shows<T>() where T : Component
	{
		var shown = Object.FindObjectOfType<T>();
		return shown != null && shown.gameObject.activeInHierarchy;
	}

	[Fact]
	public void TheGameIsOnlineThroughTheConnectivitySettingAndOfflineWhenItPointsAtNothing()
	{
		var project = Application.dataPath;
		try
		{
			HostRun.StartOnMap();
			Assert.True(Service<IConnectionService>().Connected);

			// The setting's file, looked for in a folder that does not hold it: nothing answers,
			// and the coin counter shows the no-connection popup instead of the store.
			Application.dataPath = HostRun.NewFolder();
			HostRun.StartOnMap();
			Assert.False(Service<IConnectionService>().Connected);
			HostRun.Run("click Coins/Container/Button", "seconds 2");
			Assert.False(Shows<CoinsDialog>());
			Assert.Equal("No Connection", Object.FindObjectOfType<StandardSmallPopup>().transform.Find("TitleText").GetComponent<TMPro.TextMeshProUGUI>().text);
			HostRun.Run("click StandardSmallPopup/AcceptButton", "seconds 1");
			Assert.False(Shows<StandardSmallPopup>());
		}
		finally
		{
			Application.dataPath = project;
			HostRun.Stop();
		}
	}

	[Fact]
	public void APackBoughtInTheCoinsStoreEndsUnpaidWithThePurchaseFailedPopupClosedByItsButton()
	{
		try
		{
			HostRun.StartOnMap();
			var coins = GameData.Coins;
			HostRun.Run("click Coins/Container/Button", "seconds 1");
			Assert.Equal(2, Object.FindObjectsOfType<SmallBuyCoinsButtonMediator>().Length);

			HostRun.Run("click SmallCoinsPack(Clone)", "seconds 2");
			var popup = Object.FindObjectOfType<GenericPopup>();
			Assert.Equal("Purchase Failed", ((GenericPopupConfig)popup.PopupConfig).title);
			Assert.Equal(coins, GameData.Coins);
			Assert.Equal(0L, Service<IUserStateService>().HasPaid);

			HostRun.Run("click GenericClosePopup(Clone)/Content/CloseButton", "seconds 1");
			Assert.True(popup == null);
		}
		finally
		{
			HostRun.Stop();
		}
	}

	[Fact]
	public void HeartDialogRefillsLivesWithCoinsAndOpensTheCoinsStoreWhenTheyAreShort()
	{
		try
		{
			HostRun.StartOnMap();
			GameData.Lives = 2;
			HostRun.Run("click Hearts", "seconds 1");
			// Below full lives it shows the next life's time and the refill price.
			var dialog = Object.FindObjectOfType<HeartDialog>().transform;
			Assert.Matches(@"^Next life in \d+m \d+s$", dialog.Find("LivesInfo/LivesText").GetComponent<TMPro.TextMeshProUGUI>().text);
			Assert.Matches(@"^Refill lives for\s+900$", dialog.Find("RefillGroup/RefillText").GetComponent<TMPro.TextMeshProUGUI>().text);
			HostRun.Run("click RefillButton", "seconds 2");
			Assert.Equal(2, GameData.Lives);
			Assert.True(Shows<CoinsDialog>());
			Assert.False(Shows<HeartDialog>());

			HostRun.Run("click CoinsDialog/CloseButton", "seconds 1");
			GameData.Coins = 1000;
			HostRun.Run("click Hearts", "seconds 1", "click RefillButton", "seconds 2");
			Assert.Equal(GameData.HeartsConfig.maxLives, GameData.Lives);
			Assert.Equal(1000 - GameData.HeartsConfig.heartRefillCost, GameData.Coins);
			// The briefing waits for the dialog, which now says the lives are full.
			Assert.True(Object.FindObjectOfType<HeartDialog>().transform.Find("LivesAreFullTextGroup").gameObject.activeSelf);
			HostRun.Run("click HeartDialog/CloseButton", "seconds 1");
			Assert.True(Shows<BriefingDialog>());
		}
		finally
		{
			HostRun.Stop();
		}
	}

	[Fact]
	public void WithNoLivesTheMapStartAndTheBriefingsPlayButtonOpenHeartDialog()
	{
		try
		{
			var data = HostRun.StartOnMap();
			// A few seconds at full lives store the next life's time; then a level lost with the
			// last life: the map opens HeartDialog at its start.
			HostRun.Run("seconds 6");
			GameData.Lives = 0;
			GameData.LostAllLives = true;
			PlayerPrefs.Save();
			HostRun.StartOnMap(data);
			Assert.True(Shows<HeartDialog>());

			HostRun.Run("click HeartDialog/CloseButton", "seconds 1", "click PlayButton", "seconds 2", "click Panel/PlayButton", "seconds 2");
			Assert.True(Shows<HeartDialog>());
			Assert.Equal("MapScene", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
		}
		finally
		{
			HostRun.Stop();
		}
	}

	[Fact]
	public void TheStarsButtonOpensQuestNoStarDialogWithNoStars()
	{
		try
		{
			HostRun.StartOnMap();
			Assert.Equal(0, GameData.Stars);
			HostRun.Run("click Stars", "seconds 1");
			Assert.True(Shows<QuestNoStarDialog>());
			HostRun.Run("click QuestNoStarDialog/CloseButton", "seconds 1");
			Assert.False(Shows<QuestNoStarDialog>());
		}
		finally
		{
			HostRun.Stop();
		}
	}

	[Fact]
	public void TheMapHudShowsTheCoinDigitsAndTheFullLivesTextAgainWhenTheLivesRefill()
	{
		try
		{
			HostRun.StartOnMap();
			// The starting balance (under a thousand) shows its digits alone, with no blank padding.
			Assert.Equal(GameData.Coins.ToString(), Object.FindObjectOfType<CoinsUIMediator>().transform.Find("Container/CoinAmount").GetComponent<TMPro.TextMeshProUGUI>().text);
			var timer = Object.FindObjectOfType<HeartsMediator>().transform.Find("Container/HeartTimer").GetComponent<TMPro.TextMeshProUGUI>();
			var full = timer.text;
			GameData.Lives = 2;
			HostRun.Run("seconds 1");
			Assert.Matches(@"^\d+:\d\d$", timer.text);
			GameData.Lives = GameData.HeartsConfig.maxLives;
			HostRun.Run("seconds 1");
			Assert.Equal(full, timer.text);
		}
		finally
		{
			HostRun.Stop();
		}
	}
}
