/*
 * When a game is won or lost, switches off every pre-level powerup through the booster service
 * taken from the service registry.
 */
using System.Collections.Generic;
using Entitas;
using AldeTix.Services;

public class PowerupClearSystem : ReactiveSystem<GameStateEntity> {
  public PowerupClearSystem(Contexts contexts) : base(contexts.gameState) {
  }

  protected override ICollector<GameStateEntity> GetTrigger(IContext<GameStateEntity> context) {
    return context.CreateCollector(
      GameStateMatcher.LoseGame.Added(),
      GameStateMatcher.WinGame.Added());
  }

  protected override bool Filter(GameStateEntity entity) {
    // Every collected entity passes, even if its win or lose flag was removed before execution.
    return true;
  }

  protected override void Execute(List<GameStateEntity> entities) {
    var boosterService = ServiceRegistry.Get<BoosterService>();
    var powerups = PowerupHelper.PreLevelPowerups;

    // The powerup loop runs once per collected entity, so a batch of several entities repeats the
    // same calls.
    foreach (var entity in entities) {
      foreach (var type in powerups) {
        boosterService.SetActive(type, false);
      }
    }
  }
}
