/*
 * Picks the sprite for a big gift box once it has both its token and a view. TokenSpriteService
 * returns a sprite for the token's colour and remaining lives, which goes on the first sprite
 * renderer. The entity therefore needs a TokenColor and at least one renderer.
 */
using System.Collections.Generic;
using Entitas;

public class SetBigGiftBoxViewSystem : ReactiveSystem<GameEntity>
{
    public SetBigGiftBoxViewSystem(Contexts contexts) : base(contexts.game)
    {
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.AllOf(GameMatcher.BigGiftBoxToken, GameMatcher.ViewLink).Added());
    }

    protected override bool Filter(GameEntity entity) => entity.hasBigGiftBoxToken && entity.hasViewLink;

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity entity in entities)
        {
            var spriteRendererService = ServiceRegistry.Get<AldeTix.Services.TokenSpriteService>();
            entity.spriteRenderersArray.Component.SpriteRenderers[0].sprite = spriteRendererService.GetGiftBoxSprite((TokenColorId)entity.tokenColor.Value, entity.bigGiftBoxToken.Lives);
        }
    }
}
