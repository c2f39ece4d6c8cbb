/*
 * Drives the clubs screens and the inbox through HostRun scripts, starting from a first-run save
 * raised to level 25 and restarted on the map. Between runs the saved "server" object in
 * gs_client.json is rewritten. That is how another player's club, a member joining and a fulfilled
 * lives request reach the game server store without a second client. Each test checks the services
 * from ServiceRegistry and the visible TextMeshPro texts, found by their transform paths. Dispose
 * stops the host after every test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AldeTix.Core.Service.State;
using AldeTix.Map.UI;
using AldeTix.Services;
using gs.clan;
using Newtonsoft.Json.Linq;
using TMPro;
using UnityEngine;
using Xunit;

/// <summary>
/// Clubs and the inbox as a player reaches them through the host: from a save at level 25 (the
/// clubs' minimum level), on the map once the day's reward is claimed.
/// </summary>
public class ClubsTests : IDisposable
{
	public void Dispose()
	{
		HostRun.Stop();
	}

	/// <summary>
	/// A first run's save raised to level 25, restarted on the map; seed (when given) changes the
	/// saved game server store in between. The day's reward dialog is claimed and closed.
	/// </summary>
	private static string OnClubMap(Action<JObject> seed = null)
	{
		var data = HostRun.StartOnMap();
		// Both levels are raised in the running game before Restart, so the restarted run starts
		// from level 25.
		GameData.MaxLevel = 25;
		GameData.CurrentLevel = 25;
		Restart(data, seed);
		// The restarted map opens with the day's reward dialog, so it is claimed here before any
		// test clicks the map's buttons.
		HostRun.Run("click ClaimButton", "seconds 3");
		return data;
	}

	/// <summary>Ends the run, changes the saved game server store (when seed is given) and starts again on the map.</summary>
	private static void Restart(string data, Action<JObject> seed)
	{
		HostRun.Stop();
		if (seed != null)
		{
			// The file is read and written only after Stop, so the host is not running while its
			// store changes. The seed edits the "server" node in place and the whole JSON is
			// written back, which keeps every other key.
			var file = Path.Combine(data, "gs_client.json");
			var saved = JObject.Parse(File.ReadAllText(file));
			seed((JObject)saved["server"]);
			File.WriteAllText(file, saved.ToString());
		}
		HostRun.StartOnMap(data);
	}

	/// <summary>
	/// The player's club asks for lives; then, while the program is not running, another member
	/// (baker) joins it and fulfils the request, and a minute on the map collects the club's gifts.
	/// </summary>
	private static void LivesAskedAndFulfilledByAMember(Action beforeFulfilled = null)
	{
		var data = OnClubMap();
		CreateClub("Pie Makers");
		// The request is made in the first run, so the saved gifts already hold an entry under the
		// club's id for the seed below to fill.
		HostRun.Run("click RequestButton", "click ClansHomeDialog/CloseButton", "seconds 61");
		// Runs before the restart that adds the fulfilment, so a test can check the state while
		// the request is still open.
		beforeFulfilled?.Invoke();
		Restart(data, server =>
		{
			// Takes the first club in the store, which is the one CreateClub made above on a save
			// seeded with no other club.
			var clan = (JProperty)server["clans"].First;
			// Baker is added to the club's players, so the fulfilment written next comes from a
			// member.
			clan.Value["players"]["baker"] = JObject.FromObject(new { rank = 2 });
			((JProperty)server["gifts"][clan.Name].First).Value["fulfillment"]["baker"] = DateTime.UtcNow.Ticks;
		});
		HostRun.Run("seconds 61");
	}

	/// <summary>Another player's club in the game server's store, as it keeps the clubs it was sent.</summary>
	private static void BakersClub(JObject server, int joinPermission)
	{
		// The test passes joinPermission: 0 lets the join button join at once, and 1 turns the
		// join into a pending request. Baker is the only player, so the search row shows 1 member,
		// and the club has 2 once the player joins.
		server["clans"] = JObject.FromObject(new { bakers = new { id = "bakers", name = "Bread Bakers", image = "icon_2", language = "en", joinPermission, players = new { baker = new { rank = 0 } }, pending = new { } } });
		server["names"] = JObject.FromObject(new { baker = "Baker" });
	}

	private static void CreateClub(string name)
	{
		HostRun.Run("click ClansButton", "seconds 2", "click CreateTabButton", "seconds 1", "type NameField " + name, "click CreateButton", "seconds 2");
	}

	private static string[] Texts(string under)
	{
		// isActiveAndEnabled keeps only texts shown now. The path is matched as a substring, so
		// "under" may be any run of names, e.g. "SearchTab/Results/ClansSearchRow" matches every
		// row's texts.
		return UnityEngine.Object.FindObjectsOfType<TextMeshProUGUI>()
			.Where(t => t.isActiveAndEnabled && PathOf(t.transform).Contains(under))
			.Select(t => t.text).ToArray();
	}

	private static string Text(string pathEnd)
	{
		// Assert.Single fails on no match or several and returns the one text. The leading slash
		// keeps the path end from matching inside a longer name.
		return Assert.Single(Texts("/" + pathEnd));
	}

	/// <summary>
	/// Builds the path recursively from the root down, e.g. Canvas/ClansHomeDialog/ClanTitle.
	/// </summary>
	private static string PathOf(Transform t) => t.parent == null ? t.name : PathOf(t.parent) + "/" + t.name;

	private static ClansAdminService Admin => ServiceRegistry.Get<ClansAdminService>();

	[Fact]
	public void TheClubsButtonOpensTheSearchDialogOnItsSearchTab()
	{
		OnClubMap();
		Assert.True(GameObject.Find("ClansButton").activeInHierarchy);

		HostRun.Run("click ClansButton", "seconds 2");

		Assert.IsType<ClansSearchDialog>(UIManager.Instance.OpenedDialog);
		Assert.True(GameObject.Find("SearchTab").activeInHierarchy);
		Assert.False(GameObject.Find("SearchTabButton").GetComponent<UIButton>().Interactable);
	}

	[Fact]
	public void CreatingAClubWithATypedNameOpensItsHome()
	{
		OnClubMap();

		CreateClub("Pie Makers");

		Assert.Equal("Pie Makers", Admin.CurrentClan.displayName);
		Assert.IsType<ClansHomeDialog>(UIManager.Instance.OpenedDialog);
		Assert.Equal("Pie Makers", Text("ClansHomeDialog/ClanTitle"));
	}

	[Fact]
	public void CreatingAClubWithNoNameShowsThatANameIsNeededAndCreatesNothing()
	{
		OnClubMap();

		HostRun.Run("click ClansButton", "seconds 2", "click CreateTabButton", "seconds 1", "click CreateButton", "seconds 1");

		Assert.False(Admin.PlayerInClan);
		Assert.Equal(new[] { "Could not create the club", "Your club needs a name." }, new[] { "TitleText", "DescriptionText" }.Select(t => Text("UniversalPopup/" + t)));
		HostRun.Run("click UniversalPopup/YesButton", "seconds 1");
		Assert.False(UIManager.Instance.IsAnyPopupOpen());
		Assert.IsType<ClansSearchDialog>(UIManager.Instance.OpenedDialog);
	}

	[Fact]
	public void ACreateTheServerRefusesGivesTheFeeBack()
	{
		OnClubMap(server => BakersClub(server, 0));
		// A creation fee of 100 lets the coin check below show whether the refused create left the
		// coins unchanged.
		ServiceLocator.Config.Get<AldeTix.Core.Service.Config.ClansConfig>().clanCreationCost = 100;
		var coins = GameData.Coins;
		HostRun.Run("click ClansButton", "seconds 2", "click CreateTabButton", "seconds 1");
		// The player has meanwhile joined a club elsewhere, so the server refuses the create.
		ServiceRegistry.Get<ClansSearchService>().NameSearch("bread").Search(found => found.Single().join(null, r => { }, e => { }), error => { });

		// The create is sent after the join above, so the server already counts the player as a
		// member of bakers.
		HostRun.Run("type NameField Pie Makers", "click CreateButton", "seconds 2");

		Assert.Equal("Could not create the club", Text("UniversalPopup/TitleText"));
		Assert.Equal("bakers", Admin.CurrentClan.id);
		Assert.Equal(coins, GameData.Coins);
	}

	[Fact]
	public void SearchingByNameFindsAnotherPlayersClubAndItsJoinButtonJoinsIt()
	{
		OnClubMap(server => BakersClub(server, 0));

		HostRun.Run("click ClansButton", "seconds 2", "type SearchField bread", "click SearchButton", "seconds 1");
		// The first two texts of the row are the club's name and its member count.
		Assert.Equal(new[] { "Bread Bakers", "1" }, Texts("SearchTab/Results/ClansSearchRow").Take(2));

		HostRun.Run("click ClansSearchRow(Clone)/JoinButton", "seconds 2");

		Assert.Equal("bakers", Admin.CurrentClan.id);
		Assert.Equal(2, Admin.CurrentClan.players.Count);
		Assert.IsType<ClansHomeDialog>(UIManager.Instance.OpenedDialog);
	}

	[Fact]
	public void JoiningAnInviteOnlyClubSendsARequestThatAnAdminMustApprove()
	{
		OnClubMap(server => BakersClub(server, 1));

		HostRun.Run("click ClansButton", "seconds 2", "type SearchField bread", "click SearchButton", "seconds 1", "click ClansSearchRow(Clone)/JoinButton", "seconds 1");

		Assert.False(Admin.PlayerInClan);
		Assert.Equal(new[] { "Request sent", "Requires admin approval" }, new[] { "TitleText", "DescriptionText" }.Select(t => Text("UniversalPopup/" + t)));
		IEnumerable<Clan> found = null;
		// A fresh search reads the club back from the server, whose pending map must now hold the
		// player's id.
		ServiceRegistry.Get<ClansSearchService>().NameSearch("bread").Search(result => found = result, error => { });
		Assert.True(Assert.Single(found).pending.ContainsKey(Admin.UserId));
	}

	[Fact]
	public void AMessageAndAnEmojiPostedInTheChatComeBackAsItsRows()
	{
		OnClubMap();
		CreateClub("Pie Makers");

		HostRun.Run("type ChatField hello club", "click EmojiButton", "seconds 1", "click ClanIconButton(Clone)", "seconds 1");

		// The emoji row shows no body text; the emoji itself is kept as a message with Body
		// "emoji_smile" and UserTag "ICON".
		Assert.Equal(new[] { "hello club", "" }, Texts("ClansChatTextRowSelf(Clone)/BodyText"));
		Assert.Equal(2, ServiceRegistry.Get<ClansChatService>().Messages.Count());
		var emoji = ServiceRegistry.Get<ClansChatService>().Messages.Last();
		Assert.Equal(new[] { "emoji_smile", "ICON" }, new[] { emoji.Body, emoji.UserTag });
		Assert.False(UIManager.Instance.IsAnyPopupOpen());
	}

	[Fact]
	public void AskingForLivesShowsTheRequestInTheChatAndLocksTheButton()
	{
		OnClubMap();
		CreateClub("Pie Makers");

		HostRun.Run("click RequestButton", "seconds 1");

		// "0/5" is the request's progress before any member has given.
		Assert.Equal(new[] { "0/5" }, Texts("ClansChatGiftRowSelf(Clone)/ProgressText"));
		Assert.True(ServiceRegistry.Get<ClansChatService>().PlayerHasOpenRequest(Admin.UserId));
		// A second ask shows why it cannot be sent.
		HostRun.Run("click RequestButton", "seconds 1");
		// The second ask is refused while PlayerHasOpenRequest is true for the player.
		Assert.Equal("Unable to request lives right now.", Text("UniversalPopup/TitleText"));
	}

	[Fact]
	public void LeavingTheClubFromItsInfoClosesItsHome()
	{
		OnClubMap();
		CreateClub("Pie Makers");

		HostRun.Run("click ClansHomeDialog/InfoButton", "seconds 1", "click ClansInfoPopup/Content/ActionButton");
		Assert.Equal("Do you want to leave the club?", Text("ClansInfoPopup/Content/Query/Text"));
		HostRun.Run("click Query/YesButton", "seconds 2");

		Assert.False(Admin.PlayerInClan);
		Assert.Null(UIManager.Instance.OpenedDialog);
		Assert.False(UIManager.Instance.IsAnyPopupOpen());
		HostRun.Run("click ClansButton", "seconds 2");
		Assert.IsType<ClansSearchDialog>(UIManager.Instance.OpenedDialog);
	}

	[Fact]
	public void TheInboxHoldsNoGiftUntilAMemberFulfilledTheRequestThenCollectsIt()
	{
		// No gift before a member fulfilled the request.
		LivesAskedAndFulfilledByAMember(() =>
		{
			HostRun.Run("click InboxButton", "seconds 2");
			Assert.Empty(Texts("InboxMessageRow(Clone)/SubjectText"));
		});
		// Three lives leave room for the gift: collecting the "x1" reward takes them from 3 to 4.
		GameData.Lives = 3;

		HostRun.Run("click InboxButton", "seconds 2");
		Assert.Equal(new[] { "You've been given a gift!" }, Texts("InboxMessageRow(Clone)/SubjectText"));
		HostRun.Run("click InboxMessageRow(Clone)/CollectButton", "seconds 1");
		Assert.Equal("x1", Text("RewardPanel/ItemCount"));
		HostRun.Run("click RewardPanel/CollectButton", "seconds 1");

		Assert.Equal(4, GameData.Lives);
		Assert.Empty(Texts("InboxMessageRow(Clone)/SubjectText"));
		Assert.Single(Texts("InboxDialog/EmptyLabel"));
	}

	[Fact]
	public void TheInboxKeepsTheLivesWhileTheyAreFull()
	{
		// Lives stay at maxLives as the save left them, so the collect is refused and the message
		// stays in the inbox.
		LivesAskedAndFulfilledByAMember();

		HostRun.Run("click InboxButton", "seconds 2", "click InboxMessageRow(Clone)/CollectButton", "seconds 1");

		Assert.Equal("Lives full", Text("UniversalPopup/TitleText"));
		Assert.Equal(GameData.HeartsConfig.maxLives, GameData.Lives);
		Assert.Single(Texts("InboxMessageRow(Clone)/SubjectText"));
	}
}
