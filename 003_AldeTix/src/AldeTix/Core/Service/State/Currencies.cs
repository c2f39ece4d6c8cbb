/*
 * Groups the coin, booster and clan currency handlers under one parent handler. Setup runs the
 * base setup first and only then creates and registers the three children, so the properties stay
 * null until Setup has run.
 */
using VelvoVik.Core.State;
using System.Collections.Generic;

namespace AldeTix.Core.Service.State 
{
	public sealed class Currencies : StateHandler 
	{
		public Coins Coins { get; private set; }

		public Boosters Boosters { get; private set; }

		public ClanCurrency ClanCurrency { get; private set; }

		public override void Setup(IDictionary<string, object> topLevelState)
		{
			base.Setup(topLevelState);
			Coins = factory.CreateAndRegisterAsChild<Coins>(NotifyListenersCallback, state, children);
			Boosters = factory.CreateAndRegisterAsChild<Boosters>(NotifyListenersCallback, state, children);
			ClanCurrency = factory.CreateAndRegisterAsChild<ClanCurrency>(NotifyListenersCallback, state, children);
		}
	}
}
