/*
 * When a destroyed entity has an owner id or ingredient colour, creates a falling exclusion at its
 * position, passing DELAY (0.55) as the time.
 */
using Entitas;

public class IngredientFallingDelaySystem : ReactiveSystem<GameEntity>
{
    const float DELAY = 0.55f;
    private readonly GameContext gameContext;

    public IngredientFallingDelaySystem(Contexts contexts) : base(contexts.game)
    {
        gameContext = contexts.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) =>
        context.CreateCollector(GameMatcher.Destroyed);

    protected override bool Filter(GameEntity entity) => entity.hasOwnerId || entity.isIngredientColor;

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities)
    {
        foreach (GameEntity ge in entities)
        {
            // Every entity that passes the filter must have a Position.
            gameContext.CraeteFallingExclusionAtPosForTime(ge.position.Pos, DELAY);
        }
    }
}
