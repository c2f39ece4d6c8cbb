/*
 * When a spreading-jelly effect entity is destroyed, hides its mesh. If the token on the same cell
 * is spreading jelly, its tint is reset to white.
 */
using System.Collections.Generic;
using Entitas;
using JetBrains.Annotations;
using AldeTix.Services;

[UsedImplicitly]
public class SpreadJellyEffectResetSystem : ReactiveSystem<GameEntity> {
    private GameContext gameContext;
    public SpreadJellyEffectResetSystem(Contexts contexts) : base(contexts.game) {
        this.gameContext = contexts.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Destroyed);
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasSpreadingJellyFx && entity.hasMeshRenderer && entity.hasViewPosition;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (GameEntity effect in entities) {
            effect.meshRenderer.Component.enabled = false;
            // The effect's float view position is converted to a board cell to find the token
            // underneath.
            GameEntity token = gameContext.GetTokenAt(new IntVector2(effect.viewPosition.Position), false);
            if (token != null && token.hasSpreadingJelly) {
                // Renderer index 0 is the tinted one, and white restores its unmodified sprite
                // colors.
                token.spriteRenderersArray.Component.SpriteRenderers[0].color = UnityEngine.Color.white;
            }
        }
    }
}
