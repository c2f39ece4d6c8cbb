/*
 * Sets the game-wide input flag each frame. For the first half second after construction input
 * stays off. After that it is off whenever an entity in the blocking animation or marker group
 * exists, and on otherwise.
 */
using Entitas;
using UnityEngine;

public class GameInputController : IExecuteSystem
{
    private GameContext gameContext;

    private IGroup<GameEntity> inputBlockingActionGroup;
    private readonly float timer;
    private readonly float initialDelay = 0.5f;

    public GameInputController(Contexts contexts)
    {
        gameContext = contexts.game;
        inputBlockingActionGroup = gameContext.GetGroup(GameMatcher.AnyOf(GameMatcher.InRainbowKillAnimation,
            GameMatcher.RainbowFlyIcon,
            GameMatcher.BoosterAppearingMarker,
            GameMatcher.CreatingPowerupMarker
        ));

        timer = Time.time;
    }

    public void Execute()
    {
        if (timer + initialDelay > Time.time)
        {
            gameContext.isInputEnabled = false;
            return;
        }

        // The flag is written only when it differs from the wanted value, so a steady state causes
        // no writes.
        if (gameContext.isInputEnabled && inputBlockingActionGroup.count > 0)
        {
            gameContext.isInputEnabled = false;
        }

        if (!gameContext.isInputEnabled && inputBlockingActionGroup.count == 0)
        {
            gameContext.isInputEnabled = true;
        }
    }
}
