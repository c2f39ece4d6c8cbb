/*
 * When PrepareGame is added to a game-state entity and at least one of the Bomb, Rainbow or Slicer
 * boosters is active, creates a game entity flagged isBoosterAppearingMarker and a second entity
 * carrying a delayed action that clears that flag and destroys the marker 1.5 seconds later.
 */
using Entitas;
using Selrolor.Helpers;
using System.Collections.Generic;

public class BlockGridForBoostersAppearingSystem : ReactiveSystem<GameStateEntity>
{
    private readonly GameContext gameContext;

    private const float DELAY_TO_PLACE_BOOSTERS = 1.5f;


    public BlockGridForBoostersAppearingSystem(Contexts context) : base(context.gameState)
    {
        gameContext = context.game;
    }

    protected override ICollector<GameStateEntity> GetTrigger(IContext<GameStateEntity> context)
    {
        return context.CreateCollector(GameStateMatcher.PrepareGame);
    }

    protected override bool Filter(GameStateEntity entity)
    {
		var boosterService = ServiceRegistry.Get<AldeTix.Services.BoosterService>();

		return boosterService.GetActive(PowerupType.Bomb) ||
               boosterService.GetActive(PowerupType.Rainbow) ||
               boosterService.GetActive(PowerupType.Slicer);
    }

    protected override void Execute(List<GameStateEntity> entities)
    {
        // Execute ignores the collected list, so one marker is made per batch however many
        // entities triggered it.
        GameEntity appearingMarker = gameContext.CreateEntity();

        appearingMarker.isBoosterAppearingMarker = true;

        GameEntity actionEntity = gameContext.CreateEntity();

        // The lambda uses the captured appearingMarker; its own parameter is unused.
        actionEntity.AddDelayedAction(DELAY_TO_PLACE_BOOSTERS, actionEntity , new GenericAction<GameEntity>(
            (GameEntity ent) =>
        {
            appearingMarker.isBoosterAppearingMarker = false;
            appearingMarker.isDestroyed = true;
        }));
    }
}
