/*
 * At initialization, the game context's unique Tutorial flag is switched on if it is not already.
 */
using Entitas;
using UnityEngine;

public class OutgameTutorialInitializeSystem : IInitializeSystem {
    private readonly GameContext gameContext;

    public OutgameTutorialInitializeSystem(Contexts context) {
        gameContext = context.game;
    }

    public void Initialize() {
        if (!gameContext.isTutorial) {
            gameContext.isTutorial = true;
        }
    }
}
