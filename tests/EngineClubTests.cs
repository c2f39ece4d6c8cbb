using System.Collections.Generic;
using System.Linq;
using AldeTix.Services;
using gs.clan;
using UnityEngine;
using Xunit;

public class EngineClubTests
{
	/// <summary>
	/// The app object as the Init scene holds it; once the app is initialized the bridge binds the
	/// game's services, clubs switched on as the shipped config has them.
	/// </summary>
	private static void StartWithClubs(string data)
	{
		var c = EngineStart.Run(data);
		EngineStart.App(c);
		EngineLoop.RunFrames(1);
		Assert.True(ClansAdminService.ClansEnabled);
	}

	[Fact]
	public void AClubThePlayerCreatesIsFoundByNameAndItsChatKeepsTheMessagesAcrossARestart()
	{
		string data = EngineStart.NewFolder();
		StartWithClubs(data);
		var admin = ServiceRegistry.Get<ClansAdminService>();
		Clan created = null;
		string failure = null;

		admin.Create("Pie Makers", "Pies", JoinPermission.Public, "icon_1", "en", 1, clan => created = clan, error => failure = error);
		Assert.Null(failure);
		Assert.True(admin.PlayerInClan);
		Assert.False(admin.HasClanChanged);

		IEnumerable<Clan> found = null;
		ServiceRegistry.Get<ClansSearchService>().NameSearch("PIE").Search(result => found = result, error => failure = error);
		Assert.Equal(new[] { created.id }, found.Select(clan => clan.id));
		IEnumerable<Clan> none = null;
		ServiceRegistry.Get<ClansSearchService>().NameSearch("cake").Search(result => none = result, error => failure = error);
		Assert.Empty(none);

		var chat = ServiceRegistry.Get<ClansChatService>();
		chat.SendStandardMessage("hello club");
		Assert.Contains(chat.Messages, message => message.Body == "hello club");

		// At the next start the player is still in the club and the chat history arrives.
		StartWithClubs(data);
		Assert.Equal(created.id, ServiceRegistry.Get<ClansAdminService>().CurrentClan.id);
		Assert.False(ServiceRegistry.Get<ClansAdminService>().HasClanChanged);
		Assert.Contains(ServiceRegistry.Get<ClansChatService>().Messages, message => message.Body == "hello club");
	}
}
