/*
 * Destroys a small pinata on any damage, whatever its Hits. It blocks falling into the pinata's
 * cell for the crushed-token exclusion time and spawns the pinata explosion effect there;
 * PinataCollectSystem then credits the goal.
 */
using Entitas;
using System.Collections.Generic;

public class PinataDamageSystem : ReactiveSystem<GameEntity>
{
    private GameContext gameContext;

    public PinataDamageSystem(Contexts context) : base(context.game)
    {
        gameContext = context.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Damage.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasDamage && entity.isPinataSmall;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        for (int i = 0; i < entities.Count; i++)
        {
            GameEntity entity = entities[i];

            // Damage is not removed here; setting the destroyed flag is the only change made to
            // the entity.
            entity.isDestroyed = true;

            gameContext.CraeteFallingExclusionAtPosForTime(entity.position.Pos, SettingsService.FallingDelays.GridExclusionTimeAfterTokenCrushed);
            gameContext.CreatePinataExplosionEffect(entity.position.Pos);
        }
    }
}
