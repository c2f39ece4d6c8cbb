/// <summary>
/// Listener told, along with the state entity, whether the application is paused.
/// </summary>
public interface IOnApplicationPauseListener {
	void OnOnApplicationPause (StateEntity entity, bool Paused);
}
