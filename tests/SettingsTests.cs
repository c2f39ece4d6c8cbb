using System.Collections.Generic;
using System.IO;
using System.Linq;
using AldeTix.Core.Service.State;
using AldeTix.Map.UI;
using Facebook.Unity;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The settings dialog from the map HUD (sound, music, languages, rate us, help, Facebook), the
/// rate-us popup after a win, and the friends' lives, each as a player runs it through the host.
/// </summary>
public class SettingsTests
{
	static T Shown<T>(string path) where T : Component
	{
		return Object.FindObjectsOfType<T>().Single(c => c.gameObject.activeInHierarchy && Path(c.transform).EndsWith(path));
	}

	static string Path(Transform t)
	{
		return t.parent == null ? t.name : Path(t.parent) + "/" + t.name;
	}

	/// <summary>Ends a run and starts the program again over the same folder, on the map.</summary>
	static void Restart(string folder)
	{
		EngineLoop.SetApplicationPaused(true);
		HostRun.Stop();
		HostRun.StartOnMap(folder);
	}

	[Fact]
	public void SoundAndMusicSwitchedOffStayOffAfterARestart()
	{
		var folder = HostRun.StartOnMap();
		try
		{
			HostRun.Run("click SettingsButton", "seconds 1", "click Audio/SoundToggle", "click Audio/MusicToggle", "seconds 1");
			Assert.Equal(0, GameData.SoundState);
			Assert.Equal(0, GameData.MusicState);

			Restart(folder);
			HostRun.Run("click SettingsButton", "seconds 1");
			Assert.False(Shown<Toggle>("Audio/SoundToggle").isOn);
			Assert.False(Shown<Toggle>("Audio/MusicToggle").isOn);
			HostRun.Run("click Audio/MusicToggle");
			Assert.Equal(1, GameData.MusicState);
		}
		finally
		{
			HostRun.Stop();
		}
	}

	[Fact]
	public void AChosenLanguageTranslatesTheSettingsAndIsRestoredAtTheNextStart()
	{
		var folder = HostRun.StartOnMap();
		try
		{
			HostRun.Run("click SettingsButton", "seconds 1", "click LanguageButton", "seconds 1", "click Français", "seconds 1");
			Assert.Equal("fr", ServiceLocator.TranslationService.CurrentLocale);
			// Closing the languages returns to the settings, now in French.
			HostRun.Run("click LanguageDialog/CloseButton", "seconds 2");
			Assert.Equal("Paramètres", Shown<TextMeshProUGUI>("SettingsDialog/TitleText").text);

			Restart(folder);
			Assert.Equal("fr", ServiceLocator.TranslationService.CurrentLocale);
			HostRun.Run("click SettingsButton", "seconds 1");
			Assert.Equal("Langues", Shown<TextMeshProUGUI>("SettingsDialog/LanguageButtonText").text);
		}
		finally
		{
			HostRun.Stop();
		}
	}

	[Fact]
	public void RateOpensTheStorePageAndHelpTheSupportFaq()
	{
		HostRun.StartOnMap();
		var logs = new List<string>();
		Application.LogCallback record = (message, trace, type) => logs.Add(message);
		Application.logMessageReceived += record;
		try
		{
			Application.OpenedUrls.Clear();
			HostRun.Run("click SettingsButton", "seconds 1", "click RateButton", "click HelpSupportButton");
			Assert.Equal(new[] { "market://details?id=com.aldetix.game" }, Application.OpenedUrls);
			// Rated once, the game never asks again.
			Assert.False(ServiceLocator.UserState.ShowRateUs);
			Assert.Contains(logs, l => l.StartsWith("Helpshift: showFAQs"));
		}
		finally
		{
			Application.logMessageReceived -= record;
			HostRun.Stop();
		}
	}

	[Fact]
	public void WinningLevelFiveShowsRateUsBackOnTheMapAndItsYesButtonRates()
	{
		var folder = HostRun.StartOnMap();
		try
		{
			// A save that has reached level 5 (the config's levelUnlock 4 is its index from 0).
			GameData.MaxLevel = 5;
			Restart(folder);
			HostRun.Run("click PlayButton", "seconds 2", "click Panel/PlayButton", "seconds 8");
			Assert.Equal(SRScenes.Ingame.name, SceneManager.GetActiveScene().name);
			// What the goals check raises once the level's goals are met.
			Contexts.sharedInstance.gameState.isWinGame = true;
			// The moves left become bonus power-ups (random), then the level-complete dialog shows.
			Assert.True(EngineLoop.RunUntil(() => Object.FindObjectsOfType<Button>().Any(b => b.isActiveAndEnabled && Path(b.transform).EndsWith("LevelCompleteDialog/ContinueButton")), 6000));
			HostRun.Run("seconds 8", "click LevelCompleteDialog/ContinueButton", "seconds 5");
			Assert.Equal(SRScenes.MapScene.name, SceneManager.GetActiveScene().name);
			Assert.Equal(6, GameData.MaxLevel);
			Assert.True(Shown<RateUsPopup>("RateUsPopup") != null);
			Assert.Equal(1, ServiceLocator.UserState.RateUsShownCount);

			Application.OpenedUrls.Clear();
			HostRun.Run("click RateUsPopup/YesButton", "seconds 1");
			Assert.Single(Application.OpenedUrls);
			Assert.False(ServiceLocator.UserState.ShowRateUs);
		}
		finally
		{
			HostRun.Stop();
		}
	}

	/// <summary>The data folder's Facebook file: two friends, and what Anna sent the player.</summary>
	static string FolderWithFriends(string request)
	{
		var folder = HostRun.NewFolder();
		Directory.CreateDirectory(folder);
		File.WriteAllText(System.IO.Path.Combine(folder, "facebook.json"),
			"{\"friends\": [{\"id\": \"200\", \"name\": \"Anna\"}, {\"id\": \"300\", \"name\": \"Ben\"}], \"requests\": ["
			+ (request == null ? "" : "{\"id\": \"req-1\", \"from\": {\"id\": \"200\", \"name\": \"Anna\"}, \"data\": \"" + request + "\"}") + "]}");
		return folder;
	}

	static List<Dictionary<string, object>> Sent(string folder)
	{
		var data = (Dictionary<string, object>)Facebook.MiniJSON.Json.Deserialize(File.ReadAllText(System.IO.Path.Combine(folder, "facebook.json")));
		return data.ContainsKey("sent") ? ((List<object>)data["sent"]).Cast<Dictionary<string, object>>().ToList() : new List<Dictionary<string, object>>();
	}

	[Fact]
	public void LivesAreSentToBothFriendsAndAskedOfThemAndNobodySelectedSendsNothing()
	{
		var folder = HostRun.StartOnMap(FolderWithFriends(null));
		try
		{
			// Logged out, the send button logs in; logged in, it opens the friends list.
			HostRun.Run("click SendLivesButton", "seconds 1");
			Assert.True(FB.IsLoggedIn);
			HostRun.Run("click SendLivesButton", "seconds 2");
			// Every friend starts selected and ticked; SelectAll clicked off selects none: the send button sends nothing.
			HostRun.Run("click SendLivesDialog/Panel/SelectAll", "click SendLivesDialog/Panel/SendButton", "seconds 1");
			Assert.Empty(Sent(folder));

			HostRun.Run("click SendLivesDialog/Panel/SelectAll", "click SendLivesDialog/Panel/SendButton", "seconds 1");
			var sent = Assert.Single(Sent(folder));
			Assert.Equal("LivesSend", sent["data"]);
			Assert.Equal(new object[] { "200", "300" }, (List<object>)sent["to"]);

			HostRun.Run("tap 540 960", "seconds 2", "click AskLivesButton", "seconds 2", "click AskLivesDialog/Panel/AskButton", "seconds 1");
			var asked = Sent(folder).Last();
			Assert.Equal("LivesRequest", asked["data"]);
			Assert.Equal(new object[] { "200", "300" }, (List<object>)asked["to"]);
		}
		finally
		{
			HostRun.Stop();
		}
	}

	[Fact]
	public void AFriendUntickedStaysUntickedWhenItsRowScrollsAwayAndBack()
	{
		var folder = HostRun.StartOnMap(FolderWithFriends(null));
		try
		{
			HostRun.Run("click SendLivesButton", "seconds 1", "click SendLivesButton", "seconds 2");
			var content = Shown<Transform>("SendLivesDialog/Panel/Friends/List/Content");
			// Anna's row unticked.
			HostRun.Run("click Row(0) T0/Toggle");
			var start = content.localPosition;
			// Scrolled far enough down for the rows to be recycled, then back up.
			content.localPosition = start + new Vector3(0, 3 * Screen.height, 0);
			HostRun.Run("frames 5");
			content.localPosition = start;
			HostRun.Run("frames 5");
			HostRun.Run("click SendLivesDialog/Panel/SendButton", "seconds 1");

			Assert.Equal(new object[] { "300" }, (List<object>)Assert.Single(Sent(folder))["to"]);
		}
		finally
		{
			HostRun.Stop();
		}
	}

	[Fact]
	public void ALifeFromAFriendIsReadAtLoginAndAcceptedFromTheReceivedLivesDialog()
	{
		var folder = HostRun.StartOnMap(FolderWithFriends("LivesSend"));
		try
		{
			Assert.Equal(0f, Shown<CanvasGroup>("ReceivedLivesButton").alpha);
			HostRun.Run("click SendLivesButton", "seconds 2");
			// Read once and deleted on Facebook: the request is kept by the game only.
			Assert.DoesNotContain("req-1", File.ReadAllText(System.IO.Path.Combine(folder, "facebook.json")));
			Assert.Equal(1f, Shown<CanvasGroup>("ReceivedLivesButton").alpha);

			GameData.Lives = 3;
			HostRun.Run("click ReceivedLivesButton", "seconds 2", "click Accept", "seconds 1");
			Assert.Equal(4, GameData.Lives);
			Assert.Equal(0f, Shown<CanvasGroup>("ReceivedLivesButton").alpha);
		}
		finally
		{
			HostRun.Stop();
		}
	}

	[Fact]
	public void TheMapButtonLogsInAndTheSettingsToggleLogsOutAndInAgain()
	{
		HostRun.StartOnMap();
		try
		{
			HostRun.Run("click FacebookLoginButton", "seconds 2");
			Assert.True(FB.IsLoggedIn);
			Assert.Equal("Connected", Shown<TextMeshProUGUI>("FacebookLoginButton/Text").text);

			HostRun.Run("click SettingsButton", "seconds 1");
			Assert.True(Shown<Toggle>("Facebook/FacebookToggle").isOn);
			Assert.Equal("Signed in to Facebook", Shown<TextMeshProUGUI>("Facebook/Title").text);
			HostRun.Run("click Facebook/FacebookButton", "seconds 1");
			Assert.False(FB.IsLoggedIn);
			Assert.False(Shown<Toggle>("Facebook/FacebookToggle").isOn);
			Assert.True(string.IsNullOrEmpty(ServiceLocator.UserState.GetSocialId()));

			HostRun.Run("click Facebook/FacebookButton", "seconds 2");
			Assert.True(FB.IsLoggedIn);
			Assert.True(Shown<Toggle>("Facebook/FacebookToggle").isOn);
			Assert.Equal("fb" + AccessToken.CurrentAccessToken.UserId, ServiceLocator.UserState.GetSocialId());
		}
		finally
		{
			HostRun.Stop();
		}
	}

	[Fact]
	public void AMinimumVersionAboveTheAppsShowsTheForcedUpdatePopupThatOpensTheStoreAndStaysOpen()
	{
		HostRun.Start();
		try
		{
			// A config whose minimum is above the app's version, set before the map starts.
			Assert.True(EngineLoop.RunUntil(() => SceneManager.GetActiveScene().name == SRScenes.LoadingFromInit.name, 1200));
			ServiceLocator.Config.Get<AldeTix.Core.Service.Config.MinVersionConfig>().minRequiredVersion = "99.0.0";
			Assert.True(EngineLoop.RunUntil(() => SceneManager.GetActiveScene().name == SRScenes.MapScene.name, 1200));
			HostRun.Run("seconds 1");
			Assert.Equal("Update required", Shown<TextMeshProUGUI>("StandardSmallPopup/TitleText").text);

			// Its button opens the store page and the popup stays (the config makes it not closeable).
			Application.OpenedUrls.Clear();
			HostRun.Run("click StandardSmallPopup/AcceptButton", "seconds 1");
			Assert.Equal(new[] { "market://details?id=com.aldetix.game" }, Application.OpenedUrls);
			Assert.True(Shown<StandardSmallPopup>("StandardSmallPopup") != null);
			// Once the intro's chat is open behind it (the map's ClickBg takes taps), a tap over it
			// reaches the popup, not that background.
			HostRun.Run("seconds 5", "tap 540 960", "seconds 1");
			Assert.True(Shown<StandardSmallPopup>("StandardSmallPopup") != null);
		}
		finally
		{
			HostRun.Stop();
		}
	}

	[Fact]
	public void AFriendsListReopenedWithEveryFriendSentALifeShowsNoRows()
	{
		HostRun.StartOnMap(FolderWithFriends(null));
		try
		{
			HostRun.Run("click SendLivesButton", "seconds 1", "click SendLivesButton", "seconds 2");
			Assert.Equal(2, Shown<Transform>("SendLivesDialog/Panel/Friends/List/Content").Cast<Transform>().Count(r => r.gameObject.activeSelf));
			HostRun.Run("click SendLivesDialog/Panel/SendButton", "seconds 1");
			// Both friends had a life: the reopened list is empty and its scroller adds no blank rows.
			HostRun.Run("tap 540 960", "seconds 2", "click SendLivesButton", "seconds 2");
			Assert.Equal(0, Shown<Transform>("SendLivesDialog/Panel/Friends/List/Content").Cast<Transform>().Count(r => r.gameObject.activeSelf));
		}
		finally
		{
			HostRun.Stop();
		}
	}
}
