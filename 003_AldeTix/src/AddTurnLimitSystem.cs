using System.Collections.Generic;
using Entitas;
using Selrolor.Helpers;

/// <summary>
/// Passes the board's moves left to OnTurnLimitSet listeners each time the turn limit is set or
/// replaced, so the moves counter follows every spent, bought or cheated move.
/// </summary>
public sealed class AddTurnLimitSystem : ReactiveSystem<GameEntity>
{
    public static event GenericAction<int> OnTurnLimitSet;

    public AddTurnLimitSystem(Contexts contexts) : base(contexts.game) {}

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.TurnLimit.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasTurnLimit;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity entity in entities)
        {
            GenericEventHandlerHelper.Fire(OnTurnLimitSet, entity.turnLimit.Value);
        }
    }
}
