/// <summary>
/// Listener told which powerup type a successful transaction was for.
/// </summary>
public interface IPowerupTransactionSuccessfullListener {
    void OnPowerupTransactionSuccessfull(StateEntity entity, PowerupType PowerupType);
}
