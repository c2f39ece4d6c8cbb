using System.Collections.Generic;
using Entitas;

/// <summary>
/// Takes spent coins off the balance. Purchases paid in coins (boosters, powerups, lives, a
/// continue) record the spend on an entity of its own; this system charges it and destroys the
/// record.
/// </summary>
public sealed class CoinsUsedSystem : ReactiveSystem<StateEntity>
{
    public CoinsUsedSystem(Contexts contexts) : base(contexts.state)
    {
    }

    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
    {
        return context.CreateCollector(StateMatcher.CoinsUsed.Added());
    }

    protected override bool Filter(StateEntity entity)
    {
        return entity.hasCoinsUsed && !entity.isDestroyed;
    }

    protected override void Execute(List<StateEntity> entities)
    {
        foreach (var entity in entities)
        {
            GameData.Coins -= entity.coinsUsed.Amount;
            entity.isDestroyed = true;
        }
    }
}
