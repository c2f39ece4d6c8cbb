/*
 * Removes glows from powerups once any glowing powerup starts falling, takes damage or is
 * destroyed. Each run checks every glow effect against every glowing powerup, matching them by id.
 * A matching powerup that is about to be damaged, is destroyed, or has one or fewer powerups left
 * to highlight loses its glowing flag. Its effect is then moved under the pool container and
 * marked destroyed.
 */
using System.Collections.Generic;
using Entitas;
using JetBrains.Annotations;
using UnityEngine;

[UsedImplicitly]
public class RemovePowerupsGlowSystem : ReactiveSystem<GameEntity> {
    private readonly Transform poolableContainer = new GameObject("Pool").transform;

    private IGroup<GameEntity> powerupGlowEffectsGroup;
    private IGroup<GameEntity> powerupsGroup;

    private List<GameEntity> effectsBufferList = new List<GameEntity>();
    private List<GameEntity> powerupsBufferList = new List<GameEntity>();

    public RemovePowerupsGlowSystem(Contexts contexts) : base(contexts.game) {
        // Replaces the field's initial transform with whatever GameObject.Find returns for the
        // name Pool.
        poolableContainer = GameObject.Find("Pool").transform;
        powerupGlowEffectsGroup = contexts.game.GetGroup(GameMatcher.PowerupGlowEffect);
        powerupsGroup = contexts.game.GetGroup(GameMatcher.GlowingPowerup);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Falling.Added(),
                                       GameMatcher.Damage.Added(),
                                       GameMatcher.Destroyed.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.isGlowingPowerup;
    }

    protected override void Execute(List<GameEntity> entities) {
        // Both buffers are refilled from the groups on every run, so the scan covers all current
        // effects and glowing powerups, not only the entities that triggered it.
        powerupGlowEffectsGroup.GetEntities(effectsBufferList);
        powerupsGroup.GetEntities(powerupsBufferList);

        foreach (GameEntity glowEffect in effectsBufferList) {
            bool shouldDestroy = false;
            foreach (GameEntity powerup in powerupsBufferList) {
                if (glowEffect.powerupGlowEffect.PowerupsId != powerup.id.Id)
                    continue;

                if (powerup.isToBeDamaged || powerup.isDestroyed) {
                    powerup.isGlowingPowerup = false;
                    shouldDestroy = true;
                    break;
                }

                // A count of one or less means the powerup no longer belongs to a highlightable
                // group.
                if (CollapseMatchLogic.FindPowerupsToHighlight(powerup).Count <= 1) {
                    powerup.isGlowingPowerup = false;
                    shouldDestroy = true;
                }
            }

            if (shouldDestroy) {
                if (glowEffect.hasViewLink) {
                    glowEffect.viewLink.ViewLinkGameObject.transform.SetParent(poolableContainer.transform);
                }

                glowEffect.isDestroyed = true;
            }
        }
    }
}
