/*
 * Builds the bottle display once a colour-bottle entity receives its ViewLink. It passes the
 * current colour list and the integer y of ViewPosition to the view component's SetupView. Later
 * colour removals reach the view through DamageView calls in ColorBottlesDamageSystem.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.Unity;

public class SetColorBottlesViewSystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;

    public SetColorBottlesViewSystem(Contexts contexts) : base(contexts.game)
    {
        gameContext = contexts.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.ViewLink.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasColorBottles && entity.hasColorBottlesView;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var colorBottleEnt in entities)
        {
            // ViewPosition is not checked in Filter, and the cast drops the fraction, so a y of
            // 3.7 is passed as 3.
            colorBottleEnt.colorBottlesView.Component.SetupView(colorBottleEnt.colorBottles.ColorIds, (int)colorBottleEnt.viewPosition.Position.y);
        }
    }
}
