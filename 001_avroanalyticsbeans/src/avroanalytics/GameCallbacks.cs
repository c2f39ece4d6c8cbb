using System.Collections.Generic;
using avroanalytics.beans;

namespace avroanalytics
{
	/// <summary>
	/// Game state that the session and context events read at the moment they are sent.
	/// </summary>
	public interface GameCallbacks
	{
		Dictionary<string, string> GetSessionStartCustomData();

		Dictionary<string, string> GetSessionEndCustomData();

		GameBalances GetGameBalance();

		ConnectionType? GetCurrentConnectionType();

		string DeviceToken();

		PlayerState GetPlayerState();
	}
}
