/*
 * Breaks every damaged mug in a batch. Each mug loses its damage, is marked destroyed, blocks
 * falling at its cell for a set time and plays a break effect. A sound request and one obstacle
 * event counting the broken mugs are then sent once for the whole batch.
 */
using System.Collections.Generic;
using Entitas;
using Selrolor.Helpers;
using AldeTix.Core.Service.State;
using AldeTix.Taxonomy.Tasks;

public class MugDamageSystem : ReactiveSystem<GameEntity>
{
    public static GenericAction<bool, string[]> OnBreakingAcorn;
    private GameContext gameContext;

    public MugDamageSystem(Contexts context) : base(context.game)
    {
        gameContext = context.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        // Reacts only when Damage is newly added, not when it is replaced.
        return context.CreateCollector(GameMatcher.Damage.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasDamage && entity.isMug;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var mugEntity in entities)
        {
            // Damage is removed before the mug is marked destroyed.
            mugEntity.RemoveDamage();
            mugEntity.isDestroyed = true;
            gameContext.CraeteFallingExclusionAtPosForTime(mugEntity.position.Pos,
                SettingsService.FallingDelays.GridExclusionTimeAfterTokenCrushed);
            gameContext.CreateMugBreakEffect(mugEntity.position.Pos, (TokenColorId)mugEntity.tokenColor.Value);
        }

        // Sent once per batch, not per mug. Entitas calls Execute only when at least one entity
        // passed Filter.
        GenericEventHandlerHelper.Fire(OnBreakingAcorn, false, new[] { "SFX_MugBreak" });

        ServiceLocator.EventService.Dispatch<BoardObstacleEvent>(e =>
        {
            e.ObstacleType = Target.MUG;
            // Amount is the batch size, so several mugs broken together are reported in one event.
            e.Amount = entities.Count;
        });
    }
}
