/*
 * Reacts when an entity gains a Collapse of nine or more tokens. It flags every listed token for
 * transformation and gives each standard token not yet collapsing a Collapsing component set to
 * the group size. After BombCombineDuration it spawns a rainbow at the collapse entity's position
 * in the first token's color.
 */
using System.Collections.Generic;
using Entitas;
using Selrolor.Helpers;


public class RainbowPowerupCreateSystem : ReactiveSystem<GameEntity> {
  private readonly GameContext gameContext;
  public static GenericAction<bool, string[]> PowerupSpawned;

  public RainbowPowerupCreateSystem(Contexts context) : base(context.game) {
    gameContext = context.game;
  }

  protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
    return context.CreateCollector(GameMatcher.Collapse.Added());
  }

  protected override bool Filter(GameEntity entity) {
    // Nine tokens is the size needed for a rainbow.
    return entity.hasCollapse && entity.collapse.Tokens.Count >= 9;
  }

  protected override void Execute(List<GameEntity> entities) {
    // Raised once per Execute batch, not once per collapse entity.
    PowerupSpawned.Fire(false, new[] {"SFX_Powerup_Creation_01"});
    foreach (var entity in entities) {
      var collapsePosition = entity.position.Pos;
      // The color is read now, before the tokens transform. Filter guarantees index 0 exists.
      var tokenColor = entity.collapse.Tokens[0].tokenColor.Value;
      foreach (var entityToCollapseToken in entity.collapse.Tokens) {
        // Tokens already collapsing are skipped because adding an existing component throws in
        // Entitas.
        if (entityToCollapseToken.isStandardToken && !entityToCollapseToken.hasCollapsing) {
          entityToCollapseToken.AddCollapsing(entity.collapse.Tokens.Count);
        }

        entityToCollapseToken.isTransformToPowerup = true;
      }

      var delayEnt = gameContext.CreateEntity();
      delayEnt.AddDelayedAction(SettingsService.TokenOptions.BombCombineDuration, delayEnt,
        token => {
          gameContext.CreateRainbow(collapsePosition, tokenColor, true);
          delayEnt.isDestroyed = true;
        }
      );
    }
  }
}
