/*
 * Once bonus power-ups have been spawned after a win, sets off the board's remaining power-ups one
 * at a time, 0.2 s apart, in position order. Execute copies and sorts the power-up group into a
 * queue and triggers the first eligible one at once. Each trigger schedules a delayed action that
 * resumes from that same queue. When the queue has nothing eligible left, a delayed entity gets
 * the finish-complete-bonus flag. If nothing fired on the first pass, a
 * win-without-bonus-power-ups game-state entity is created, and while any such entity exists the
 * chain stops.
 */
using System;
using System.Collections.Generic;
using Entitas;
using Selrolor.Helpers;

public class ActivatePowerupsAfterWinSystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;
    private readonly GameStateContext gameStateContext;
    /// <summary>
    /// Live group; GetSortedPowerups copies it, so power-ups created after Execute starts are not
    /// in the queue.
    /// </summary>
    private readonly IGroup<GameEntity> powerupGroup;
    private readonly IGroup<GameStateEntity> winWithoutPowerupGroup;

    public ActivatePowerupsAfterWinSystem(Contexts context)
        : base(context.game)
    {
        gameContext = context.game;
        gameStateContext = context.gameState;
        powerupGroup = gameContext.GetGroup(GameMatcher.Powerup);
        winWithoutPowerupGroup = context.gameState.GetGroup(GameStateMatcher.WinWithoutBonusPowerups);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.AfterBonusPowerupsSpawned.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return true;
    }

    private const float DELAY_BETWEEN_ACTIVATING_POWERUPS = 0.2f;
    
    /// <summary>
    /// Only the synchronous first call of TriggerRemainingPowerups can set this before Execute
    /// reads it; delayed calls set it after the check has already run.
    /// </summary>
    private bool anyPowerupActivated;

    protected override void Execute(List<GameEntity> entities)
    {
        var powerups = GetSortedPowerups();

        anyPowerupActivated = false;
        TriggerRemainingPowerups(powerups);

        if (anyPowerupActivated)
        {
            ServiceRegistry.Get<AldeTix.Services.LevelCompleteService>().WinLevelCharacterModel.TriggerCelebratingAnimation();
        }
        else
        {
            // No power-up fired, so the win is recorded as one without bonus power-ups; this
            // entity also joins winWithoutPowerupGroup.
            var gameStateEntity = gameStateContext.CreateEntity();
            gameStateEntity.isWinWithoutBonusPowerups = true;
        }
    }

    private void TriggerRemainingPowerups(Queue<GameEntity> powerups)
    {
        if (ShouldSkipActivation())
        {
            return;
        }

        var powerupToActivate = DequeueNextPowerupToActivate(powerups);
        if (powerupToActivate != null)
        {
            // Adding damage is the activation step here, and the resulting hasDamage keeps
            // DequeueNextPowerupToActivate from picking this power-up again.
            powerupToActivate.AddDamage(1);
            anyPowerupActivated = true;

            // The closure holds the same queue, so each delayed call continues after the last
            // dequeue; the skip check is repeated because the win-without flag can appear during
            // the 0.2 s wait.
            var triggerNextPowerupEntity = gameContext.CreateEntity();
            triggerNextPowerupEntity.AddDelayedAction(DELAY_BETWEEN_ACTIVATING_POWERUPS,
                triggerNextPowerupEntity,
                entity =>
                    {
                        if (ShouldSkipActivation())
                        {
                            return;
                        }

                        TriggerRemainingPowerups(powerups);
                    });
        }
        else
        {
            // The queue is exhausted, so the finish flag is set 0.2 s later; this path does not
            // consult ShouldSkipActivation.
            var triggerAfterCurrentPowerupAnimationEndsEntity = gameContext.CreateEntity();
            triggerAfterCurrentPowerupAnimationEndsEntity.AddDelayedAction(DELAY_BETWEEN_ACTIVATING_POWERUPS,
                triggerAfterCurrentPowerupAnimationEndsEntity, 
                entity => entity.isFinishCompleteBonus = true);
        }
    }

    private bool ShouldSkipActivation()
    {
        if (winWithoutPowerupGroup.count > 0)
        {
            return true;
        }

        return false;
    }

    private Queue<GameEntity> GetSortedPowerups()
    {
        var powerups = powerupGroup.GetEntities();
        Array.Sort(powerups, CompareEntityByPositionStartingTopLeft);

        return new Queue<GameEntity>(powerups);
    }

    /// <summary>
    /// Dequeues until an enabled, undamaged power-up turns up; entities that fail the test are
    /// dropped from the queue for good. Returns null once the queue is empty.
    /// </summary>
    private GameEntity DequeueNextPowerupToActivate(Queue<GameEntity> powerups)
    {
        GameEntity nextPowerupToActivate = null;

        while (powerups.Count > 0)
        {
            var powerup = powerups.Dequeue();
            if (powerup.isEnabled && powerup.isPowerup && !powerup.hasDamage)
            {
                nextPowerupToActivate = powerup;
                break;
            }
        }

        return nextPowerupToActivate;
    }

    /// <summary>
    /// Larger y comes first, then smaller x; entities without a position go last and compare equal
    /// to each other. E.g. (0,5) precedes (3,2) since 5 &gt; 2, and (1,4) precedes (2,4) since y
    /// ties and 1 &lt; 2.
    /// </summary>
    private int CompareEntityByPositionStartingTopLeft(GameEntity first, GameEntity second)
    {
        if((!first.hasPosition && !second.hasPosition) || (first.hasPosition && second.hasPosition && first.position.Pos.x == second.position.Pos.x && first.position.Pos.y == second.position.Pos.y))
        {
            return 0;
        }

        if (!second.hasPosition)
        {
            return -1;
        }

        if (!first.hasPosition)
        {
            return 1;
        }

        if (first.position.Pos.y > second.position.Pos.y)
        {
            return -1;
        }

        if (first.position.Pos.y < second.position.Pos.y)
        {
            return 1;
        }

        if (first.position.Pos.x < second.position.Pos.x)
        {
            return -1;
        }

        return 1;
    }
}
