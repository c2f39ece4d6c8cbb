/*
 * Handles damage on standard coloured tokens. It blocks falling into the token's cell for a delay,
 * then either collects the token toward a matching goal or just destroys it. The exclusion delay
 * depends on whether the token is collapsing into a new powerup. A collected token is hidden, a
 * flying target is spawned and a KillGrassOnToken marker is placed on its cell. Its destruction is
 * timed to CollectSqueezeAnimationDuration and its goal amount is raised by one.
 */
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using Entitas;
using AldeTix.Data;
using UnityEngine;

public class StandardTokenDamageSystem : ReactiveSystem<GameEntity>
{
    private readonly IGroup<GameEntity> goals;
    private readonly GameContext gameContext;

    private readonly SettingsService.TokenOptionsSetting tokenOptionsSo;

    public StandardTokenDamageSystem(Contexts context) : base(context.game)
    {
        tokenOptionsSo = SettingsService.TokenOptions;

        gameContext = context.game;
        goals = context.game.GetGroup(GameMatcher.Goal);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(
            GameMatcher.Damage.Added()
        );
    }


    protected override bool Filter(GameEntity entity)
    {
        return entity.isStandardToken && entity.hasTokenColor;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        bool alreadyFlying = false;

        foreach (var standardToken in entities)
        {
            //if token is armored and its damage source doesnt come from collecting adjacent token early return
            if (standardToken.isArmoredToken && standardToken.hasDamageSources &&
                !standardToken.damageSources.SourcesIds.Contains(-1)) continue;

            // A token merging into a powerup uses the powerup exclusion time, and any other token
            // uses the crushed-token time.
            if (!CollapseMatchLogic.TokenHasCollapsingWithCreatePowerupValue(standardToken))
            {
                gameContext.CraeteFallingExclusionAtPosForTime(standardToken.position.Pos,
                    SettingsService.FallingDelays.GridExclusionTimeAfterTokenCrushed);
            }
            else
            {
                gameContext.CraeteFallingExclusionAtPosForTime(standardToken.position.Pos,
                    SettingsService.FallingDelays.GridExclusionTimeAfterTokenCombinedIntoPowerup);
            }

            standardToken.isToBeDamaged = true;

            // alreadyFlying is shared by the whole batch: once one token has been counted, later
            // tokens are counted too if their colour has a standard goal, even if that goal is
            // full.
            if (IsNotReachedGoal(standardToken.tokenColor.Value, ref alreadyFlying))
            {
                CreateHudFlyingEntity(standardToken);
                MarkActionOnPosition(standardToken);
                UpdateGoal(standardToken);
            }
            else
            {
                standardToken.isDestroyed = true;
            }
        }
    }

    private void CreateHudFlyingEntity(GameEntity e)
    {
        Transform token = e.viewLink.ViewLinkGameObject.gameObject.transform.GetChild(0);
        Transform tokenSprtiteHolder = token.transform;

        gameContext.CreateFlyingTarget(Target.STANDARD, e.tokenColor.Value,
            e.viewLink.ViewLinkGameObject.gameObject.transform.localScale,
            new Vector2(e.viewLink.ViewLinkGameObject.gameObject.transform.GetChild(0).position.x,
                tokenSprtiteHolder.position.y), true);
    }

    private bool IsNotReachedGoal(int value, ref bool alreadyFlying)
    {
        foreach (var goal in goals.GetEntities())
        {
            if (goal.goal.Target == Target.STANDARD &&
                goal.goal.Color == value)
            {
                // Example: goal Max 5 and Amount 4, with three tokens of that colour in one batch.
                // The first passes because 4 < 5, the next two pass through alreadyFlying, and
                // Amount ends at 7.
                if (goal.goal.Amount < goal.goal.Max || alreadyFlying)
                {
                    alreadyFlying = true;
                    return true;
                }
            }
        }

        // A token with no standard goal of its colour returns false and is only destroyed.
        return false;
    }

    private void MarkActionOnPosition(GameEntity e)
    {
        // Scaling the view to zero hides the token at once, and the entity itself goes after
        // CollectSqueezeAnimationDuration.
        e.viewLink.ViewLinkGameObject.gameObject.transform.localScale = Vector3.zero;

        float destroyAfter = tokenOptionsSo.CollectSqueezeAnimationDuration;
        IntVector2 pos = e.position.Pos;
        GameEntity degridEntity = gameContext.CreateEntity();
        degridEntity.AddPosition(pos);
        degridEntity.isKillGrassOnToken = true;

        // An existing destroy timer is left as it is, so the earlier timer wins.
        if (!e.hasDestroyAfterTime)
            e.AddDestroyAfterTimeToEntity(destroyAfter);
    }

    private void UpdateGoal(GameEntity e)
    {
        foreach (var goal in goals.GetEntities())
        {
            if (goal.goal.Target == Target.STANDARD &&
                goal.goal.Color == e.tokenColor.Value)
            {
                // The pre-increment raises Amount before the call, so ReplaceGoal receives the new
                // count.
                goal.ReplaceGoal(goal.goal.Index, goal.goal.Target, goal.goal.Color, goal.goal.Max,
                    ++goal.goal.Amount);
            }
        }
    }
}
