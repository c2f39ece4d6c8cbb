/*
 * Sets the continues-used count back to 0 whenever a WinGame or LoseGame flag is added.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ResetContinuesSystem : ReactiveSystem<GameStateEntity>
{
    private readonly GameStateContext gameStateContext;

    public ResetContinuesSystem(Contexts contexts) : base(contexts.gameState)
    {
        gameStateContext = contexts.gameState;
    }

    protected override ICollector<GameStateEntity> GetTrigger(IContext<GameStateEntity> context)
    {
        return context.CreateCollector(GameStateMatcher.WinGame.Added(), GameStateMatcher.LoseGame.Added());
    }

    protected override bool Filter(GameStateEntity entity)
    {
        return true;
    }

    /// <summary>
    /// Called once per collected batch, so the count is reset once however many entities triggered
    /// it, even if win and lose arrive together.
    /// </summary>
    protected override void Execute(List<GameStateEntity> entities)
    {
		gameStateContext.ReplaceContinuesUsed(0);
    }
}
