/*
 * Handles newly added Collapse components on entities that have no pending delayed action. A
 * collapse of five or more tokens is set to be destroyed after the configured bomb-combine
 * duration. A smaller collapse is marked destroyed at once.
 */
using Entitas;

public class ClearCollapseComponentSystem : ReactiveSystem<GameEntity>
{
    private SettingsService.TokenOptionsSetting tokenOptionsSo;

    public ClearCollapseComponentSystem(Contexts context) : base(context.game)
    {
        tokenOptionsSo = SettingsService.TokenOptions;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Collapse.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasCollapse && !entity.hasDelayedAction;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            // Exactly five tokens already takes the delayed path.
            if (entity.collapse.Tokens.Count >= 5)
            {
                entity.AddDestroyAfterTimeToEntity(tokenOptionsSo.BombCombineDuration);
            }
            else
            {
                entity.isDestroyed = true;
            }
        }
    }
}
