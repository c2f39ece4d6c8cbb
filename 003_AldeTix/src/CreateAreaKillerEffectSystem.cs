/*
 * When an area-killer entity is flagged destroyed, spawns an area-killer effect at its grid cell,
 * unless it is creating a big powerup.
 */
using Entitas;
using System.Collections.Generic;

public class CreateAreaKillerEffectSystem : ReactiveSystem<GameEntity>
{
    private const string FIRE_ANIMATION_TRIGGER_KEY = "Fire";

    public CreateAreaKillerEffectSystem (Contexts contexts) : base(contexts.game)
    {
    }

    protected override ICollector<GameEntity> GetTrigger (IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Destroyed.Added());
    }

    protected override bool Filter (GameEntity entity)
    {
        // Entities creating a big powerup are excluded from this effect.
        return entity.isAreaKiller && !entity.isCreatingBigPowerup;
    }

    protected override void Execute (List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            // Uses the shared Contexts instance rather than the contexts passed to the
            // constructor.
            GameExtensions.CreateAreaKillerEffectEntity(Contexts.sharedInstance.game, e.position.Pos);
        }
    }
}
