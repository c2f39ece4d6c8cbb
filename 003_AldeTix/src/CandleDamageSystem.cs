/*
 * Lights a candle when damage is added to it, by replacing its Candle component with a lit one.
 */
using System.Collections.Generic;
using Entitas;

public class CandleDamageSystem : ReactiveSystem<GameEntity>
{
    public CandleDamageSystem(Contexts context) : base(context.game)
    {
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Damage.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasCandle;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            // Candles that are already lit are left alone, so repeat hits do not trigger systems
            // that watch Candle again.
            if (!entity.candle.Lit)
                entity.ReplaceCandle(true);
        }
    }
}
