using gs;
using System;
using gs.id;
using System.Linq;
using gs.data;
using gs.clan;
using Zenject;
using gs.util;
using UnityEngine;
using System.Collections.Generic;
using VelvoVik.Core.Utilities;
using AldeTix.Core.Service.Config;
using AldeTix.Core.Service.State;

namespace AldeTix.Services
{
	using Data = gs.data.Data;

    /// <summary>
    /// Backend members stay null until the Future resolves, so calls made before then will throw.
    /// </summary>
    public class ClansAdminService : BaseService 
    {
		#region Service

	    private ClanManager clanManager = null;
		private IdentityManager idManager = null;
		private Client gsClient = null;

        [Inject]
        public ClansAdminService(Future<Client> futureBackend)
		{
			futureBackend.WithValue(backend =>
			{
				clanManager = backend.ClanManager;
				idManager = backend.IdentityManager;
				gsClient = backend;
			});
		}

		#endregion
		
		#region Public Getters

		public static bool ClansEnabled => ServiceLocator.Config.Get<ClansConfig>().enableClans;
		/// <summary>
		/// Requires both the feature flag and the player's highest level to reach minClansLevel,
		/// e.g. MaxLevel 20 with minClansLevel 25 is locked.
		/// </summary>
		public static bool ClansUnlocked
		{
			get
			{
				var testConfig = ServiceLocator.Config.Get<ClansConfig>();
				return testConfig.enableClans && ServiceLocator.UserState.MaxLevel >= testConfig.minClansLevel;
			}
		}
		public string UserId => clanManager.userId;
		public Clan CurrentClan => clanManager.currentClan;
		public bool PlayerInClan => CurrentClan != null;
		/// <summary>
		/// No clan compares as the empty string, so leaving a clan after MarkClanSeen reads as a
		/// change.
		/// </summary>
		public bool HasClanChanged => LastClanId != (CurrentClan?.id ?? string.Empty);

		#endregion

		#region Public Methods

		/// <summary>
		/// Called when a player chooses to stay in a clan and is informed of the clan they are in, 
		/// thus marking the clan as seen and recording the clan's ID.
		/// </summary>
		public void MarkClanSeen ()
		{
			LastClanId = CurrentClan?.id ?? string.Empty;
		}

		/// <summary>
		/// Update the display name for the player this logs into.
		/// </summary>
		/// <param name="playerName">Player name.</param>
		public void UpdateName (string playerName)
		{
			var pn = idManager.DisplayName;
			// Skips the backend call when the name is already current.
			if (pn != playerName)
			{
				idManager.ChangeDisplayName(playerName,
						success => Debug.Log($"Display name successfully updated to {playerName}."),
						failure => Debug.LogError($"Unable to update display name:\n{failure.Message}"));
			}
		}

		/// <summary>
		/// Create a new cleean with the specified name and configuration options.
		/// </summary>
		/// <param name="name"> The name to create the clan under. </param>
		/// <param name="description"> The descriptio to create the clan under. </param>
		/// <param name="permission"> Specifies how other players can join this clan, 
		///		see JoinPermission (e.g. open - public invite and request, close - invite only, request - request only). </param>
		/// <param name="icon"> The image identifier to associate with this clan. </param>
		/// <param name="language"> The display language for this clan. </param>
		/// <param name="reqLevel">	A minimum level the player must reach to join. </param>
		/// <param name="onSuccess"> The callback triggered on a successful transaction. </param>
		/// <param name="onFailure"> The callback triggered on a failed transaction. </param>
		public void Create (
				string name, string description, JoinPermission permission, string icon, string language, int reqLevel,
				Action<Clan> onSuccess, Action<string> onFailure)
		{
			// Visibility is always sent as 1; the permission is passed as its unsigned value.
			var options = Data.Obj(
				"description", description,
				"image", icon,
				"visibility", 1u,
				"joinPermission", (uint)permission,
				"language", language);

			// Level 1 or below adds no data entry, so clans with no real requirement carry no
			// level field.
			if (reqLevel > 1)
			{
				options["data"] = Data.Obj("level", reqLevel);
			}

			clanManager.create(name, options,
				results =>
				{
					var clan = results["clan"] as Clan;
					// The new clan is marked seen before onSuccess so HasClanChanged is false for
					// the creator.
					JoinCreatedClan(clan, onSuccess);
				},
				failure => onFailure(failure.Message)
			);
		}

		/// <summary>
		/// Take a list of player ids, and return a mapping of those ids to their corresponding display names.
		/// </summary>
		/// <param name="ids"> The list of player ids. </param>
		/// <param name="onSuccess"> The callback triggered on a successful transaction using the id -> name mapping. </param>
		/// <param name="onFailure"> The callback triggered on a failed transaction. </param>
		public void GetPlayerInfo (IEnumerable<string> ids, Action<IDictionary<string, string>> onSuccess, Action<string> onFailure)
		{
			object emptyData = null;
			// Needs a IDictionary<string, object> to convert to gs object that contains a 
			// pair per id, the value doesn't matter.
			var idDictionary = ids.ToDictionary(x => x, x => emptyData);

			idManager.GetDisplayInfo(idDictionary,
				success => onSuccess(GetIdNameMap(success)),
				failure => onFailure(failure.Message));
		}

		public void ForceUpdate ()
		{
			//we need this to force update for some reason, iway send some help.get call to override it.
			gsClient.AsyncOp(
				"help.get", 
				(Dictionary<string, object>)Data.Obj("ids", Data.Arr()),
				result => {}
			);
		}
		#endregion

		#region Private Logic

		private void JoinCreatedClan (Clan clan, Action<Clan> onSuccess)
		{
			MarkClanSeen();
			onSuccess(clan);
		}

		private IDictionary<string, string> GetIdNameMap (IDictionary<string, object> results)
		{
			var nameMap = Data.Get<IDictionary<string, object>>(results, "info");
			// Each entry under "info" is keyed by player id and holds a "name" field.
			var namesPair = nameMap.Select(x => new
			{
				Name = Data.Get<string>(x.Value as IDictionary<string, object>, "name"),
				Id = x.Key
			});

			Dictionary<string, string> result = new Dictionary<string, string>();
			foreach(var pair in namesPair)
			{
				// Indexer assignment lets a later entry replace an earlier one for the same id.
				result[pair.Id] = pair.Name;
			}
			return result;
		}

		/// <summary>
		/// Persisted in user state so the seen clan survives restarts.
		/// </summary>
		private string LastClanId
		{
			get => ServiceLocator.UserState.LastClanId;
			set => ServiceLocator.UserState.LastClanId = value;
		}

		#endregion
    }
}
