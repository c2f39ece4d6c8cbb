/*
 * Turns destroyed line-killer powerups into rocket effects once their Destroyed flag is added. A
 * double line killer fires two effects, left and up, as switchy, mixed or plain variants. A single
 * line killer fires one effect, right when horizontal and down otherwise. A multiple line killer
 * fires a big effect left at once and a big effect up after a configured delay.
 */
using Entitas;
using System.Collections.Generic;
using AldeTix;

public class CreateLineKillerEffectSystem : ReactiveSystem<GameEntity>
{
    public CreateLineKillerEffectSystem(Contexts contexts) : base(contexts.game)
    {
    }
    
    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Destroyed.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        // && binds tighter than ||, so the big-powerup exclusion applies only to single line
        // killers; double and multiple kinds pass even while creating a big powerup.
        return entity.hasLineKiller && !entity.isCreatingBigPowerup
            || entity.isDoubleLineKiller
            || entity.isMultipleLineKiller;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            IntVector2 position = e.position.Pos;

            // Double is checked first, so an entity that also has a line-killer component gets the
            // double effect.
            if (e.isDoubleLineKiller)
            {
                if (e.isDoubleSwitchyRocket)
                {
                    CreateDoubleSwitchyRocketEffect(position);
                }
                else if (e.isMixSwitchyRocket)
                {
                    CreateMixSwitchyRocketLineKillerEffect(position);
                }
                else
                {
                    CreateDoubleLineKillerEffect(position);
                }
            }
            else if (e.hasLineKiller)
            {
                if (e.isSwitchyRocket)
                {
                    // Horizontal maps to Right and any other orientation maps to Down; the same
                    // mapping is used for the plain effect below.
                    GameExtensions.CreateSwitchyRocketEffectEntity(Contexts.sharedInstance.game, position, e.lineKiller.Oriantation == OnGridOriantation.Horizontal ? Direction.Right : Direction.Down);
                }
                else
                {
                    GameExtensions.CreateLineKillerEffectEntity(Contexts.sharedInstance.game, position, e.lineKiller.Oriantation == OnGridOriantation.Horizontal ? Direction.Right : Direction.Down);
                }
            }
            else if (e.isMultipleLineKiller)
            {
                if (e.isMixSwitchyRocket)
                {
                    GameExtensions.CreateBigSwitchyRocketEffectEntity(Contexts.sharedInstance.game, position, Direction.Left);
                    // A new entity exists only to hold the delayed action and is passed as its own
                    // target.
                    var container = Contexts.sharedInstance.game.CreateEntity();
                    // The upward rocket waits DelayToFireSecondKiller; the lambda captures
                    // position, so it fires from the cell read in this run.
                    container.AddDelayedAction(SettingsService.LineKiller.DelayToFireSecondKiller, container, (ent) =>
                    {
                        GameExtensions.CreateBigSwitchyRocketEffectEntity(Contexts.sharedInstance.game, position, Direction.Up);
                    });
                }
                else
                {
                    GameExtensions.CreateBigLineKillerEffectEntity(Contexts.sharedInstance.game, position, Direction.Left);
                    var container = Contexts.sharedInstance.game.CreateEntity();
                    container.AddDelayedAction(SettingsService.LineKiller.DelayToFireSecondKiller, container, (ent) =>
                    {
                        GameExtensions.CreateBigLineKillerEffectEntity(Contexts.sharedInstance.game, position, Direction.Up);
                    });
                }
            }
        }
    }

    /// <summary>
    /// Plain line-killer effects going left and up from the same cell.
    /// </summary>
    private void CreateDoubleLineKillerEffect(IntVector2 position)
    {
        GameExtensions.CreateLineKillerEffectEntity(Contexts.sharedInstance.game, position, Direction.Left);
        GameExtensions.CreateLineKillerEffectEntity(Contexts.sharedInstance.game, position, Direction.Up);
    }

    /// <summary>
    /// Both directions use switchy rockets.
    /// </summary>
    private void CreateDoubleSwitchyRocketEffect(IntVector2 position)
    {
        GameExtensions.CreateSwitchyRocketEffectEntity(Contexts.sharedInstance.game, position, Direction.Left);
        GameExtensions.CreateSwitchyRocketEffectEntity(Contexts.sharedInstance.game, position, Direction.Up);
    }

    /// <summary>
    /// A mixed pair: a switchy rocket going left and a plain line killer going up.
    /// </summary>
    private void CreateMixSwitchyRocketLineKillerEffect(IntVector2 position)
    {
        GameExtensions.CreateSwitchyRocketEffectEntity(Contexts.sharedInstance.game, position, Direction.Left);
        GameExtensions.CreateLineKillerEffectEntity(Contexts.sharedInstance.game, position, Direction.Up);
    }
}
