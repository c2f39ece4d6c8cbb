/*
 * When damage is added to a coloured standard token, spawns a standard explosion effect at its
 * cell using its colour. Tokens collapsing into a powerup or transforming into one are skipped.
 */
using Entitas;
using System.Collections.Generic;

public class StandardTokenExplosionEffectSystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;
    /// <summary>
    /// Goal entities, read by TokenWillNotCreateGoalCollect.
    /// </summary>
    IGroup<GameEntity> goalsGroup;

    public StandardTokenExplosionEffectSystem (Contexts context) : base(context.game)
    {
        gameContext = context.game;
        goalsGroup = context.game.GetGroup(GameMatcher.Goal);
    }

    protected override ICollector<GameEntity> GetTrigger (IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Damage.Added());
    }

    protected override bool Filter (GameEntity entity)
    {
        return entity.isStandardToken && entity.hasTokenColor;
    }

    protected override void Execute (List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            // Tokens feeding a powerup creation, or transforming into a powerup, get no explosion
            // here.
            if (!CollapseMatchLogic.TokenHasCollapsingWithCreatePowerupValue(e) && !e.isTransformToPowerup)
            {
                GameExtensions.CreateStanderdTokenExplosionEffect(gameContext, e.position.Pos, e.tokenColor.Value);
            }
        }
    }

    /// <summary>
    /// Returns false if any standard-target goal with this colour still has Amount below Max.
    /// Otherwise it returns true, including when there are no goals.
    /// </summary>
    private bool TokenWillNotCreateGoalCollect(int value)
    {
        foreach (var e in goalsGroup)
        {
            if (e.goal.Target == Target.STANDARD 
                && e.goal.Color == value 
                && e.goal.Amount < e.goal.Max)
            {
                return false;
            }
        }
        return true;
    }
}
