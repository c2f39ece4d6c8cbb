/*
 * When a rainbow ray entity gets its view linked, tweens the ray object toward its end cell at the
 * configured speed. On arrival, a token at the reached cell that is not destroyed gets a rainbow
 * highlight and a touched-by-rainbow effect.
 */
using System.Collections.Generic;
using DG.Tweening;
using Entitas;
using UnityEngine;

public class RainbowRayMoveSystem : ReactiveSystem<GameEntity> {
    private readonly GameContext gameContext;

    public RainbowRayMoveSystem(Contexts contexts) : base(contexts.game) {
        gameContext = contexts.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.ViewLink);
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasViewLink && entity.hasRainbowRay;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (GameEntity entity in entities) {
            // Dividing distance by speed gives a duration that keeps every ray moving at the same
            // speed. For example, 3 units at speed 6 takes 0.5 seconds.
            float rayPath = ((Vector2)entity.rainbowRay.EndPosition - (Vector2)entity.viewLink.ViewLinkGameObject.transform.position).magnitude;
            float rayTravelTime = rayPath / SettingsService.Rainbow.RainbowRaySpeed;

            entity.viewLink.ViewLinkGameObject.transform.DOMove((Vector2)entity.rainbowRay.EndPosition, rayTravelTime).OnComplete(() => { 
                // The cell is read from the transform's position after the tween, not from
                // EndPosition.
                Vector2 position = entity.viewLink.ViewLinkGameObject.transform.position;
                GameEntity token = gameContext.GetTokenAt(new IntVector2(position), false);
                if (token != null && !token.isDestroyed) {
                    var pos = new IntVector2(position);
                    gameContext.CreateRainbowHighlightOnTokenEffect(pos);
                    gameContext.CreateTokenTouchedByRainbowEffect(pos);
                } 
            });
        }
    }
}
