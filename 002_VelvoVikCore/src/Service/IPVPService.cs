/*
 * Declares a shared PVP service exposing the user, group, enrollment and claim flags, the current
 * event and all events by ID, remaining time, positions and reward state, with score update,
 * reward claims and portrait lookup.
 */
using System;
using System.Collections.Generic;
using VelvoVik.Core.Service.PVP;
using UnityEngine;

namespace VelvoVik.Core.Service
{
	public interface IPVPService : ISharedService
	{
		bool NewlyEnrolled { get; set; }
		User User { get; }
		Group Group { get; }
		bool Enabled { get; }
		string EventID { get; }
		PVP.Event Event { get; }
		long TimeRemaining { get; }
		List<User> Positions { get; }
		bool HasIntermediateRewards { get; }
		Dictionary<string, PVP.Event> Events { get; }
		bool Claimed { get; set; }

		void UpdateScore();
		void ClaimIntermediateRewards();
		void ClaimFinalReward(Action<bool> claimed);
		Sprite GetPVPPortrait(User user);
	}
}
