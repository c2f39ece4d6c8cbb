/*
 * Forces a loss on request. It sets every turn limit to zero, opens the matching no-moves dialog,
 * and destroys the request entities.
 */
using System.Collections.Generic;
using Entitas;

public sealed class CheatLoseGameSystem : ReactiveSystem<GameStateEntity>
{
    private readonly IGroup<GameEntity> turnLimitsGroup;

    public CheatLoseGameSystem(Contexts contexts) : base(contexts.gameState)
    {
        turnLimitsGroup = contexts.game.GetGroup(GameMatcher.TurnLimit);
    }

    protected override ICollector<GameStateEntity> GetTrigger(IContext<GameStateEntity> context)
    {
        return context.CreateCollector(GameStateMatcher.CheatLoseGame.Added());
    }

    protected override bool Filter(GameStateEntity entity)
    {
        return true;
    }

    protected override void Execute(List<GameStateEntity> entities)
    {

        // Replace is safe here because the group only holds entities that already have TurnLimit.
        foreach (var limitEntity in turnLimitsGroup.GetEntities())
        {
            limitEntity.ReplaceTurnLimit(0);
        }

        // When end of content is active, the end-of-content variant of the no-moves dialog is
        // shown instead of the regular one.
        if (EndOfContentHelper.IsEOCActive())
        {
            UIManager.Instance.OpenDialog<AldeTix.Ingame.UI.EocNoMovesDialog>(true);
        }
        else
        {
            UIManager.Instance.OpenDialog<AldeTix.Ingame.UI.NoMovesDialog>(true);
        }

        // The state entities are destroyed immediately rather than flagged, so the request is
        // handled once.
        foreach (GameStateEntity entity in entities)
        {
            entity.Destroy();
        }
    }
}
