/*
 * On startup, flags the game state for preparation, sets the moves counter to 0 and clears the
 * level-won flag.
 */
using Entitas;

public sealed class PrepareGameSystem : IInitializeSystem
{
    private readonly GameStateContext stateContext;
    private readonly GameContext gameContext;

    public PrepareGameSystem(Contexts contexts)
    {
        stateContext = contexts.gameState;
        gameContext = contexts.game;
    }
    public void Initialize()
    {
        GameStateEntity entity = stateContext.CreateEntity();
        entity.isPrepareGame = true;

        // Uses Replace when a counter already exists and Set when none does, so either way the
        // counter ends at 0.
        if (gameContext.hasMovesCounter)
        {
            gameContext.ReplaceMovesCounter(0);
        }
        else
        {
            gameContext.SetMovesCounter(0);
        }

        GameData.LevelWon = false;
    }
}
