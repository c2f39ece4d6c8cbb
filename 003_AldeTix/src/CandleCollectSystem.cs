/*
 * Counts lit candles toward candle goals and clears a colour's candles once all of them are lit.
 * When a Candle component is added or replaced and is lit, the Amount of every matching candle
 * goal goes up, and goal views with the same target and colour are refreshed. The system then
 * checks the whole colour group. If a live candle fence of that colour remains, or any candle of
 * that colour is still unlit, nothing more happens. Otherwise each candle of that colour spawns
 * flying targets for matching goals and is flagged destroyed.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class CandleCollectSystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;

    private readonly IGroup<GameEntity> goals;

    private readonly IGroup<GameEntity> goalViews;

    private readonly IGroup<GameEntity> candleGroup;

    private readonly IGroup<GameEntity> fenceGroup;

    public CandleCollectSystem(Contexts contexts)
        : base(contexts.game)
    {
        gameContext = contexts.game;
        goals = gameContext.GetGroup(GameMatcher.Goal);
        goalViews = contexts.game.GetGroup(GameMatcher.UpdateGoalView);
        candleGroup = gameContext.GetGroup(GameMatcher.Candle);
        fenceGroup = gameContext.GetGroup(GameMatcher.Fence);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Candle.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasCandle;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            // Only lit candles count; an unlit candle arriving here does nothing.
            if (entity.candle.Lit)
            {
                UpdateCounter(entity);
                TryCollectColorGroup(entity.tokenColor.Value);
            }
        }
    }

    private void UpdateCounter(GameEntity enitity)
    {
        var goalEntities = goals.GetEntities();
        foreach (var goalEntity in goalEntities)
        {
            if (goalEntity.goal.Target != Target.CANDLE) continue;
            var isSatisfied = false;
            // Any goals count any coloured candle, None goals count only colourless candles,
            // and a specific colour counts only that colour.
            if (goalEntity.goal.Color == (int)TokenColorId.Any)
            {
                if (enitity.hasTokenColor && enitity.tokenColor.Value != (int)TokenColorId.None)
                    isSatisfied = true;
            }
            else if (goalEntity.goal.Color == (int) TokenColorId.None)
            {
                if (enitity.hasTokenColor && enitity.tokenColor.Value == (int) TokenColorId.None)
                    isSatisfied = true;
            }
            else if (TokenColorIdHelper.IsColor((TokenColorId)goalEntity.goal.Color))
            {
                if (enitity.hasTokenColor && enitity.tokenColor.Value == goalEntity.goal.Color)
                    isSatisfied = true;
            }
            else
            {
                Debug.LogError("Unknown color id: " + goalEntity.goal.Color);
            }
            if (isSatisfied)
            {
                var goal = goalEntity.goal;
                // The goal component is replaced rather than edited so Entitas raises its change
                // events; for example, Max 5 and Amount 2 become Max 5 and Amount 3.
                goalEntity.ReplaceGoal(goal.Index, goal.Target, goal.Color, goal.Max, goal.Amount + 1);
                var goalViewEnitites = goalViews.GetEntities();
                foreach (var goalViewEntity in goalViewEnitites)
                {
                    // A view is matched by target and colour, and it receives the goal's new Max
                    // and Amount.
                    if (goalViewEntity.updateGoalView.Target == goalEntity.goal.Target && goalViewEntity.updateGoalView.Color == goalEntity.goal.Color)
                    {
                        var goalView = goalViewEntity.updateGoalView;
                        goalViewEntity.ReplaceUpdateGoalView(goalView.Index, goalView.Target, goalView.Color, goalEntity.goal.Max, goalEntity.goal.Amount);
                    }
                }
            }
        }
    }

    private void TryCollectColorGroup(int tokenColor)
    {
        // A non-destroyed fence holding candles of this colour blocks collection; fences of other
        // token types or colours are skipped.
        foreach (var entity in fenceGroup)
        {
            if (entity.isDestroyed)
                continue;
            if (entity.fence.TokenType != TokenType.Candle || entity.fence.TokenColorId != (TokenColorId)tokenColor)
                continue;    
            return;
        }
        // Collection waits until no candle of the colour is left unlit.
        foreach (var entity in candleGroup)
        {
            if (entity.tokenColor.Value == tokenColor && !entity.candle.Lit)
                return;
        }
        foreach (var entity in candleGroup)
        {
            if (entity.tokenColor.Value != tokenColor)
                continue;
            // Reaching a destroyed candle of the colour ends the loop, so later candles of that
            // colour are left untouched.
            if (entity.isDestroyed)
                break;
            var goalsEntities = goals.GetEntities();
            foreach (var goalEntity in goalsEntities)
            {
                if (goalEntity.goal.Target != Target.CANDLE) continue;
                // Goal colour -1 matches only candles whose colour is -1, and goal colour 6
                // matches any candle whose colour is not -1; other goal colours spawn nothing
                // here.
                if (goalEntity.goal.Color == -1 && entity.tokenColor.Value == -1
                    || goalEntity.goal.Color == 6 && entity.tokenColor.Value != -1
)
                {
                    // The flying target starts at the first sprite's world position and uses the
                    // view object's local scale.
                    Vector2 entityPosition = entity.spriteRenderersArray.Component.SpriteRenderers[0].transform.position;
                    gameContext.CreateFlyingTarget(Target.CANDLE, entity.tokenColor.Value, entity.viewLink.ViewLinkGameObject.gameObject.transform.localScale, entityPosition, false);
                }
            }
            entity.isDestroyed = true;
        }
    }
}
