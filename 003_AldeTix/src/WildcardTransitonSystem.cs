using System.Collections.Generic;
using DG.Tweening;
using Entitas;
using AldeTix.Scripts;
using UnityEngine;

/// <summary>
/// Отвечает за смену цвета вайлдкарда. Срабатывает, когда все фишки перестают быть повреждены и не задействованы в следующий действиях и падении.
/// </summary>
public class WildcardTransitonSystem : ReactiveSystem<GameEntity>
{
    //скорости фейдинга и смены анимации
    private const float STAMP_FADE_IN_SPEED = 0.33f;
    /// <summary>
    /// These values are tween durations in seconds, not speeds.
    /// </summary>
    private const float STAMP_FADE_OUT_SPEED = 0.15f;
    /// <summary>
    /// Used as a time scale, so 0.5 plays the transition at half speed.
    /// </summary>
    private const float TRANSITION_ANIMATION_SPEED = 0.5f;

    //число ходов сделанных игроком. Система должна среагировать ровно 1 раз после хода
    private int movesCounter;

    //группы задействованных сущностей
    private readonly GameContext gameContext;
    private readonly IGroup<GameEntity> wildcards;
    private readonly IGroup<GameEntity> damagedGroup;
    private readonly IGroup<GameEntity> delayedGroup;
    private readonly IGroup<GameEntity> fallingGroup;

    public WildcardTransitonSystem(Contexts context) : base(context.game)
    {
        gameContext = context.game;
        wildcards = context.game.GetGroup(GameMatcher.Wildcard);
        damagedGroup = context.game.GetGroup(GameMatcher.Damage);
        delayedGroup = context.game.GetGroup(GameMatcher.DelayedAction);
        fallingGroup = context.game.GetGroup(GameMatcher.Falling);
    }

    //Система активируется при удалении соответствующих компонентов. Это события, которые могут поменять состояние вайлдкарда
    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        // Removal of these components marks points where the board may have settled.
        return context.CreateCollector(GameMatcher.Damage.Removed(), GameMatcher.DelayedAction.Removed(), GameMatcher.Falling.Removed());
    }

    protected override bool Filter(GameEntity entity)
    {
        // Any damaged, delayed or falling entity means the board is still busy, so nothing runs.
        if (damagedGroup.count != 0 || delayedGroup.count != 0 || fallingGroup.count != 0)
        {
            return false;
        }

        // True only when a move has happened since the last run.
        return movesCounter != gameContext.movesCounter.Moves;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // Stored before the loop so further triggers for this move are filtered out.
        movesCounter = gameContext.movesCounter.Moves;
        
        foreach (var wildcard in wildcards)
        {
            if (wildcard.isDestroyed)
            {
                continue;
            }

            var skeleton = wildcard.skeletonAnimation.Component.AnimationState;
            var stamp = wildcard.spriteRenderersArray.Component.SpriteRenderers[1];

            TokenColorId oldColorId = (TokenColorId)wildcard.tokenColor.Value;
            TokenColorId newColorId = WildcardAnimationHelper.GetColorToTransition(oldColorId);

            var entry = skeleton.SetAnimation(0,
                WildcardAnimationHelper.GetTransitionAnimationName(oldColorId, newColorId), false);
            entry.timeScale = TRANSITION_ANIMATION_SPEED;

            // The stamp fades out while the transition plays, then fades back in once the colour
            // changes.
            stamp.DOFade(0, STAMP_FADE_OUT_SPEED);

            // Complete fires only when this transition entry completes.
            entry.Complete += _ =>
            {
                // The wildcard may be destroyed or lose its wildcard flag before the animation
                // ends, so this is checked again.
                if (wildcard != null && wildcard.isWildcard && !wildcard.isDestroyed)
                {
                    wildcard.ReplaceTokenColor((int) newColorId); //смена цвета

                    //анимация фейд-ина и смена аниамции
                    stamp.DOFade(1, STAMP_FADE_IN_SPEED);
                    skeleton.SetAnimation(0, WildcardAnimationHelper.GetIdleAnimationName(newColorId), true);
                }
            };
        }
    }
}
