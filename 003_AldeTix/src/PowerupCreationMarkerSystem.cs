/*
 * For each newly added Powerup that is a line killer, area killer or rainbow, creates a separate
 * marker entity flagged isCreatingPowerupMarker. Each marker is given a timed-destroy component
 * lasting BombCombineDuration.
 */
using System.Collections.Generic;
using Entitas;

public class PowerupCreationMarkerSystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;

    public PowerupCreationMarkerSystem(Contexts context) : base(context.game)
    {
        gameContext = context.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Powerup.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasLineKiller || entity.isAreaKiller || entity.hasRainbow;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var poupEntity in entities)
        {
            // One marker is created per matching powerup. The marker holds no reference back to
            // the powerup.
            SetDestroyMarkerWithDelayedKill();
        }
    }

    private void SetDestroyMarkerWithDelayedKill()
    {
        var activeBombs = gameContext.CreateEntity();
        activeBombs.isCreatingPowerupMarker = true;
        activeBombs.AddDestroyAfterTimeToEntity(SettingsService.TokenOptions.BombCombineDuration);
    }
}
