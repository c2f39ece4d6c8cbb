/// <summary>
/// Parameterless callback invoked when the game is entered.
/// </summary>
public interface IOnEnterGameListener {
	void OnEnterGame();
}
