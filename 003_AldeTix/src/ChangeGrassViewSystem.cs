/*
 * Swaps a grass tile's sprite each time its Grass component is added with a new life count. It
 * picks the sprite for 2 lives or 1 life from the TokenSO and marks the entity destroyed at 0.
 */
using Entitas;
using AldeTix.Data;
using AldeTix.Services;

public class ChangeGrassViewSystem : ReactiveSystem<GameEntity> {
    private TokenSO tokenSo;

    public ChangeGrassViewSystem(Contexts context) : base(context.game) {
        tokenSo = ServiceRegistry.Get<TokenSpriteService>().GetTokenSO();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Grass.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasViewLink && entity.hasGrass;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (GameEntity e in entities) {
            // Only the first sprite renderer is changed. Life counts other than 2, 1 or 0 leave
            // the view as it is.
            if (e.grass.Lives == 2) {
                e.spriteRenderersArray.Component.SpriteRenderers[0].sprite = tokenSo.Grass2Lives;
            } else if (e.grass.Lives == 1) {
                e.spriteRenderersArray.Component.SpriteRenderers[0].sprite = tokenSo.Grass1Live;
            }
            else if(e.grass.Lives == 0){
                e.isDestroyed = true;
            }
        }
    }
}
