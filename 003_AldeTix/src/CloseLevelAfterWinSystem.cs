/*
 * Closes the level after a win. It fires the static OnWin event, hides the HUD, opens the
 * level-complete dialog once the hide completes, and creates an entity that asks for the grid to
 * disappear.
 */
using System.Collections.Generic;
using DG.Tweening;
using Entitas;
using Selrolor.Helpers;
using AldeTix.Ingame;
using AldeTix.Services;
using AldeTix.Ingame.UI;

public class CloseLevelAfterWinSystem : ReactiveSystem<GameStateEntity>
{
    static GenericAction vx = null;
    
    /// <summary>
    /// This is a static event, so subscribers are shared by every instance of the system.
    /// </summary>
    public static GenericAction OnWin;

    private GameContext gameContext;
    private IGroup<GameEntity> finishCompleteBonusGroup;

    public CloseLevelAfterWinSystem(Contexts context) : base(context.gameState)
    {
        gameContext = context.game;

        finishCompleteBonusGroup = gameContext.GetGroup(
            GameMatcher.FinishCompleteBonus);
    }

    protected override ICollector<GameStateEntity> GetTrigger(IContext<GameStateEntity> context)
    {
        return context.CreateCollector(
            GameStateMatcher.FlowFinishedForAWhile.Added(),
            GameStateMatcher.WinWithoutBonusPowerups.Added()
        );
    }

    /// <summary>
    /// A FlowFinishedForAWhile entity passes only while at least one FinishCompleteBonus entity
    /// exists. A WinWithoutBonusPowerups entity passes on its own.
    /// </summary>
    protected override bool Filter(GameStateEntity entity)
    {
        return entity.isWinWithoutBonusPowerups
               || finishCompleteBonusGroup.count > 0;
    }

    /// <summary>
    /// The batch runs the close-out once, however many entities were collected.
    /// </summary>
    protected override void Execute(List<GameStateEntity> entities)
    {
    
        GenericEventHandlerHelper.Fire(OnWin);
        
        StartLevelCompleteSequence();

        GameEntity grid = gameContext.CreateEntity();
        grid.isGridDisappear = true;
    }

    private void StartLevelCompleteSequence() {
        var hudService = ServiceRegistry.Get<HUDService>();
        
        // The dialog opens inside the hide callback, so it can appear after the grid-disappear
        // entity below has already been created.
        hudService.Hide(() => {
            UIManager.Instance.OpenDialog<LevelCompleteDialog>(true);
        });
    }
}
