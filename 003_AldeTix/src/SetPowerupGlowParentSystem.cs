/*
 * Attaches each powerup glow effect to its powerup's view as soon as the effect's view is linked.
 * The glow becomes a child of the powerup, sits slightly above its center at unit scale, and draws
 * just behind it. Effects whose powerup id no longer resolves to an entity are skipped.
 */
using System.Collections.Generic;
using Entitas;
using JetBrains.Annotations;
using UnityEngine;

[UsedImplicitly]
public class SetPowerupGlowParentSystem : ReactiveSystem<GameEntity> {
    /// <summary>
    /// 15 divided by 100 gives an upward offset of 0.15 local units.
    /// </summary>
    private const float EFFECT_VERTICAL_OFFSET = 15.0f / 100.0f;
    private GameContext gameContext;

    private IGroup<GameEntity> powerupsGroup;

    private List<GameEntity> powerupsBufferList = new List<GameEntity>();

    public SetPowerupGlowParentSystem(Contexts contexts) : base(contexts.game) {
        this.gameContext = contexts.game;
        powerupsGroup = contexts.game.GetGroup(GameMatcher.GlowingPowerup);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.ViewLink.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasViewLink && entity.hasPowerupGlowEffect;
    }

    protected override void Execute(List<GameEntity> entities) {
        powerupsGroup.GetEntities(powerupsBufferList);

        foreach (GameEntity effect in entities) {
            GameEntity powerup = gameContext.GetEntityWithId(effect.powerupGlowEffect.PowerupsId);
            if (powerup == null)
                continue;

            // Parenting makes the glow follow the powerup's transform as it moves.
            effect.viewLink.ViewLinkGameObject.transform.SetParent(powerup.viewLink.ViewLinkGameObject.transform);
            effect.viewLink.ViewLinkGameObject.transform.localPosition = new Vector3(0.0f, EFFECT_VERTICAL_OFFSET, 0.0f);
            effect.viewLink.ViewLinkGameObject.transform.localScale = Vector3.one;
            if (powerup.hasViewLinkSortingGroup) {
                // One sorting order below the powerup, so the glow renders beneath it. For
                // example, a powerup at order 10 puts its glow at 9.
                effect.viewLinkSortingGroup.Component.sortingOrder = powerup.viewLinkSortingGroup.Component.sortingOrder - 1;
            }
        }
    }
}
