/*
 * Marks groups of powerups that can collapse together as glowing and creates a glow effect entity
 * for each member. The system reruns when something stops falling or gets its view linked. It does
 * not run after the game is won, while any falling holder exists, or for powerups about to be
 * damaged. Each run scans every powerup, not only the triggering ones. It skips powerups that
 * already glow or were handled earlier in the same pass.
 */
using System.Collections.Generic;
using Entitas;
using JetBrains.Annotations;

[UsedImplicitly]
public class SetPowerupsGlowSystem : ReactiveSystem<GameEntity> {
    private readonly IGroup<GameEntity> fallingHolderGroup;
    private readonly IGroup<GameEntity> powerupsGroup;
    private readonly IGroup<GameEntity> effectsGroup;

    private readonly List<GameEntity> fallingHolderBufferList = new List<GameEntity>();
    private readonly List<GameEntity> powerupsBufferList = new List<GameEntity>();
    private readonly List<GameEntity> listForCheckedPowerups = new List<GameEntity>();
    private readonly List<GameEntity> effectsGroupBufferList = new List<GameEntity>();

    public SetPowerupsGlowSystem(Contexts contexts) : base(contexts.game) {
        powerupsGroup = contexts.game.GetGroup(GameMatcher.Powerup);
        effectsGroup = contexts.game.GetGroup(GameMatcher.PowerupGlowEffect);
        fallingHolderGroup = contexts.game.GetGroup(GameMatcher.FallingHolder);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Falling.Removed(),
                                       GameMatcher.ViewLink.Added());
    }

    protected override bool Filter(GameEntity entity) {
        if (Contexts.sharedInstance.gameState.isWinGame)
            return false;

        // Any falling holder entity filters out every trigger, so glows are only recalculated once
        // no holder remains.
        if (fallingHolderGroup.GetEntities(fallingHolderBufferList).Count > 0)
            return false;

        return entity.isPowerup && !entity.isToBeDamaged;
    }

    protected override void Execute(List<GameEntity> entities) {
        powerupsGroup.GetEntities(powerupsBufferList);
        listForCheckedPowerups.Clear();
        effectsGroup.GetEntities(effectsGroupBufferList);

        foreach (GameEntity powerup in powerupsBufferList) {
            if (listForCheckedPowerups.Contains(powerup))
                continue;
            if (powerup.isGlowingPowerup)
                continue;

            List<GameEntity> powerupsToCollapse = CollapseMatchLogic.FindPowerupsToCollapse(powerup);

            // Only results with two or more powerups glow.
            if (powerupsToCollapse.Count > 1) {
                foreach (GameEntity powerupToCollapse in powerupsToCollapse) {
                    // The checked list stops a powerup shared by overlapping results from getting
                    // a second glow effect in the same run.
                    if (listForCheckedPowerups.Contains(powerupToCollapse) || powerupToCollapse.isGlowingPowerup)
                        continue;

                    powerupToCollapse.isGlowingPowerup = true;
                    listForCheckedPowerups.Add(powerupToCollapse);
                    SetGlowOnPowerupsPosition(powerupToCollapse.id.Id);
                }
            }
        }
    }

    private void SetGlowOnPowerupsPosition(int powerupsId) {
        // The created entity is also appended to the local effects buffer.
        effectsGroupBufferList.Add(Contexts.sharedInstance.game.CreatePowerupGlowEffectEntity(powerupsId));
    }
}
