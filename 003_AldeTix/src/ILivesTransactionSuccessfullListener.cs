/// <summary>
/// Listener called with the state entity after a lives transaction succeeds.
/// </summary>
public interface ILivesTransactionSuccessfullListener {
    void OnLivesTransactionSuccessfull(StateEntity entity);
}
