/*
 * When a token with a position gets damaged, destroys the rainbow highlight effects on its cell.
 * For each highlight removed, it spawns one touched-by-rainbow effect on that same cell.
 */
using System.Collections.Generic;
using Entitas;
using JetBrains.Annotations;

[UsedImplicitly]
public class RemoveRainbowHighlightFromTokenSystem : ReactiveSystem<GameEntity> {
    private readonly GameContext _gameContext;

    private List<IntVector2> positionsBufferList = new List<IntVector2>();

    public RemoveRainbowHighlightFromTokenSystem(Contexts contexts) : base(contexts.game) {
        _gameContext = contexts.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Damage);
    }

    protected override bool Filter(GameEntity entity) {
        return entity.isToken && entity.hasPosition;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (GameEntity damagedToken in entities) {
            // Effects are found by a view position that equals the token's board position.
            var effectsOnToken = _gameContext.GetEntitiesWithViewPosition(damagedToken.position.Pos);
            // The buffer is cleared for each token so counts do not carry over between tokens. For
            // example, two highlights on one cell create two touch effects.
            positionsBufferList.Clear();
            foreach (GameEntity tokenEffect in effectsOnToken) {
                if (tokenEffect.isRainbowHighlightOnToken) {
                    tokenEffect.isDestroyed = true;
                    positionsBufferList.Add(damagedToken.position.Pos);
                }
            }

            foreach (IntVector2 position in positionsBufferList) {
                _gameContext.CreateTokenTouchedByRainbowEffect(damagedToken.position.Pos);
            }
        }
    }
}
