/*
 * Reshuffles the board when the flow has settled, no win is flagged and the no-moves check finds
 * no valid move. A reshuffle sound event is fired before the reshuffle.
 */
using System.Collections.Generic;
using Entitas;
using Selrolor.Helpers;

public sealed class ReshuffleSystem : ReactiveSystem<GameStateEntity>
{
    public static GenericAction<bool, string[]> OnReshuffle;
    
    private readonly Contexts contexts;

    public ReshuffleSystem(Contexts contexts) : base(contexts.gameState)
    {
        this.contexts = contexts;
    }
    
    protected override ICollector<GameStateEntity> GetTrigger(IContext<GameStateEntity> context)
    {
        return context.CreateCollector(GameStateMatcher.FlowFinishedForAWhile);
    }

    /// <summary>
    /// The result depends on board state, not on the entity. When every entity fails, Execute is
    /// not called and no reshuffle happens.
    /// </summary>
    protected override bool Filter(GameStateEntity entity)
    {
        return !contexts.gameState.isWinGame && NoMovesChecker.ThereAreNoMoves();
    }

    protected override void Execute(List<GameStateEntity> entities)
    {
        GenericEventHandlerHelper.Fire<bool, string[]>(OnReshuffle,false, new []{"OnReshuffle"});
        GameExtensions.Reshuffle(contexts.game);
    }
}
