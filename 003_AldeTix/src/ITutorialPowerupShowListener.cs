/*
 * Listener told whether the tutorial powerup display is active for a game entity.
 */
using TransactionComponents;

public interface ITutorialPowerupShowListener {
    void OnTutorialPowerupShow(GameEntity entity, bool active);
}
