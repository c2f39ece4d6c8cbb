/*
 * Two taps on the same token collider within half a second become a GridInput entity flagged
 * DoubleTap. Nothing is tracked while input is disabled, no turns remain or the goals are met.
 */
using UnityEngine;
using Entitas;

public sealed class DoubleTapSystem : IExecuteSystem {
    readonly InputContext context;
    readonly GameContext gameContext;
    Collider2D hitCollider;
    float timer;
    const float timeLimit = .5f;
    LayerMask tokenLayer;
    readonly IGroup<GameEntity> goals;

    public DoubleTapSystem(Contexts contexts) {


        context = contexts.input;
        gameContext = contexts.game;
        tokenLayer = LayerMask.GetMask("Item", "IngameTutorialTop");
        goals = contexts.game.GetGroup(GameMatcher.Goal);

    }

    public void Execute() {

        if (!gameContext.isInputEnabled) {
            return;
        }

        if (gameContext.gameBoardEntity.hasTurnLimit && gameContext.gameBoardEntity.turnLimit.Value <= 0) {
            return;
        }

        //if goals are met
        if (AldeTix.Ingame.GoalsChecker.AreGoalsMet(goals.GetEntities())) {
            return;
        }

        // Counts time since the last tap that hit a token. It advances only on frames that pass
        // the checks above.
        timer += Time.deltaTime;

        if (Input.GetMouseButtonDown(0)) {

            var hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition),
                Vector2.zero, 100.0f, tokenLayer.value);

            if (hit.collider != null) {
                // The first tap only records the collider. A second tap on that collider with the
                // timer under 0.5 emits the double tap.
                if (hit.collider == hitCollider && timer < timeLimit) {
                    var position = hit.collider.transform.position;
                    var inputEntity = context.CreateEntity();
                    // The int cast truncates toward zero, whereas EmitInputSystem's touch-down
                    // path rounds with Convert.ToInt32.
                    inputEntity.AddGridInput((int)position.x, (int)position.y);
                    inputEntity.isDoubleTap = true;
                }

                // Reset after every hit, so a third quick tap on the same token pairs with the
                // second as another double tap.
                timer = 0.0f;
                hitCollider = hit.collider;
            }
        }
    }
}
