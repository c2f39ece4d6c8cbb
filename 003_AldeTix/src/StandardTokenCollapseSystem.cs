/*
 * Takes each collapse group of fewer than five tokens and tags its standard tokens with
 * Collapsing, which records the group size. Groups of five or more are left to other handling.
 */
using System.Collections.Generic;
using Entitas;
using Selrolor.Helpers;

public class StandardTokenCollapseSystem : ReactiveSystem<GameEntity>
{
    /// <summary>
    /// Public static hook with no calls in these systems.
    /// </summary>
    public static GenericAction<bool, string[]> OnTokenCollapse;

    public StandardTokenCollapseSystem(Contexts context) : base(context.game)
    {
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Collapse.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasCollapse && entity.collapse.Tokens.Count < 5;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            foreach (var token in e.collapse.Tokens)
            {
                // Tokens that already have Collapsing keep the group size they got first.
                if (token.isStandardToken && !token.hasCollapsing)
                {
                    token.AddCollapsing(e.collapse.Tokens.Count);
                }
            }
        }
    }
}
