/*
 * After the flow settles (FlowFinishedForAWhile), checks each turn-limit entity. For any with zero
 * or fewer turns left, it opens a no-moves dialog and fires OnOutOfMovesAction, unless a win is
 * already flagged.
 */
using System.Collections.Generic;
using Entitas;
using Selrolor.Helpers;
using DG.Tweening;
using AldeTix.Ingame;

public sealed class OutOfMovesSystem : ReactiveSystem<GameStateEntity>
{
    public static GenericAction OnOutOfMovesAction;
    private readonly GameStateContext stateContext;
    private readonly IGroup<GameEntity> turnLimits;
    
    public OutOfMovesSystem(Contexts contexts) : base(contexts.gameState)
    {
        stateContext = contexts.gameState;
        turnLimits = contexts.game.GetGroup(GameMatcher.TurnLimit);
    }
    
    protected override ICollector<GameStateEntity> GetTrigger(IContext<GameStateEntity> context)
    {
        return context.CreateCollector(GameStateMatcher.FlowFinishedForAWhile);
    }
    
    protected override bool Filter(GameStateEntity entity)
    {
        return true;
    }

    protected override void Execute(List<GameStateEntity> entities)
    {
        // A flagged win takes precedence, so no dialog opens even when moves have reached zero.
        if(stateContext.isWinGame)
        {
            return;
        }
        
        // Works per entity, so two entities at zero would open two dialogs and fire the action
        // twice.
        foreach (var entity in turnLimits.GetEntities())
        {
            if (entity.turnLimit.Value > 0)
                continue;

            // End-of-content mode gets its own no-moves dialog variant.
            if (EndOfContentHelper.IsEOCActive())
            {
                Singleton<UIManager>.Instance.OpenDialog<AldeTix.Ingame.UI.EocNoMovesDialog>(true);
            }
            else
            {
                Singleton<UIManager>.Instance.OpenDialog<AldeTix.Ingame.UI.NoMovesDialog>(true);
            }
            
            GenericEventHandlerHelper.Fire(OnOutOfMovesAction);
        }
    }
}
