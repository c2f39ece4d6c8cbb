/*
 * Currency handler whose state is stored under the key held in CLAN_CURRENCY.
 */
using VelvoVik.Core.State;

namespace AldeTix.Core.Service.State {
	public class ClanCurrency : CurrencyStateHandler {

		const string CLAN_CURRENCY = "Clams";

		public override string Key {
			get {
				return CLAN_CURRENCY;
			}
		}
	}
}
