/*
 * Takes the box sprite from TokenSpriteService for the box's colour and remaining lives and puts
 * it on the first sprite renderer. This happens whenever an entity gains both BoxToken and
 * ViewLink.
 */
using System.Collections.Generic;
using Entitas;

public class SetBoxViewSystem : ReactiveSystem<GameEntity>
{
    public SetBoxViewSystem(Contexts context) : base(context.game)
    {
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) =>
        context.CreateCollector(GameMatcher.AllOf(GameMatcher.BoxToken, GameMatcher.ViewLink).Added());

    /// <summary>
    /// Boxes already in the breaking process keep their current sprite.
    /// </summary>
    protected override bool Filter(GameEntity entity) =>
        entity.hasBoxToken && entity.hasViewLink && !entity.isInBreakingProcess;

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity entity in entities)
        {
            var spriteRendererService = ServiceRegistry.Get<AldeTix.Services.TokenSpriteService>();
            entity.spriteRenderersArray.Component.SpriteRenderers[0].sprite = spriteRendererService.GetBoxSprite((TokenColorId)entity.tokenColor.Value, entity.boxToken.Lives);
        }
    }
}
