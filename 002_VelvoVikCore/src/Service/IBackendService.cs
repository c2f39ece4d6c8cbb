namespace VelvoVik.Core.Service
{
	/// <summary>
	/// Starts the game server client; users wait for the client through Future&lt;Client&gt;.
	/// </summary>
	public interface IBackendService : ISharedService
	{
	}
}
