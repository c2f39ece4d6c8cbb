/*
 * Debug key bindings are checked each frame. N, B and V each destroy one random standard token and
 * put a rainbow, line-killer or area-killer powerup at its cell. C and X toggle the cheat and
 * infinite-moves flags on the game-state context, and Y adds 10000 coins.
 */
using UnityEngine;
using Entitas;

public sealed class CheatInputSystem : IExecuteSystem {

    readonly GameContext gameContext;
    readonly GameStateContext stateContext;
    IGroup<GameEntity> tokens;

    public CheatInputSystem(Contexts contexts) {

        gameContext = contexts.game;
        stateContext = contexts.gameState;
        tokens = gameContext.GetGroup(GameMatcher.StandardToken);


    }

    public void Execute() {
        if (Input.GetKeyDown(KeyCode.N)) {
            // Integer Random.Range excludes its upper bound, so the index runs from 0 to count -
            // 1.
            GameEntity token = tokens.GetEntities()[Random.Range(0, tokens.count)];
            token.isDestroyed = true;
            // Integer Random.Range(0, 6) yields a value from 0 through 5.
            gameContext.CreateRainbow(token.position.Pos, Random.Range(0, 6), true);
        }
        if (Input.GetKeyDown(KeyCode.B)) {
            GameEntity token = tokens.GetEntities()[Random.Range(0, tokens.count)];
            token.isDestroyed = true;
            gameContext.CreateLineKillerPowerup(new IntVector2(token.position.Pos.x, token.position.Pos.y));
        }
        if (Input.GetKeyDown(KeyCode.V)) {
            GameEntity token = tokens.GetEntities()[Random.Range(0, tokens.count)];
            token.isDestroyed = true;
            gameContext.CreateAreaKillerPowerup(new IntVector2(token.position.Pos.x, token.position.Pos.y));
        }
        if (Input.GetKeyDown(KeyCode.C)) {
            stateContext.isCheat = !stateContext.isCheat;
        }
        if (Input.GetKeyDown(KeyCode.X)) {
            stateContext.isInfiniteMovesCheat = !stateContext.isInfiniteMovesCheat;
        }
        if (Input.GetKeyDown(KeyCode.Y)) {
            GameData.Coins += 10000;
        }
    }
}
