/*
 * Applies pending hits to box tokens, lowering their lives and showing break feedback each time.
 * Hits are subtracted and the Damage component removed, one crate-break sound is fired per batch,
 * and a break effect plus either a scale bounce or delayed smoke is shown. When lives drop below
 * one the box is destroyed, a short-lived destroy-effect entity is placed on its cell, the cell is
 * excluded from falling for a set time and a board obstacle event for boxes is dispatched.
 */
using System.Collections.Generic;
using DG.Tweening;
using Entitas;
using Selrolor.Helpers;
using AldeTix.Core.Service.State;
using AldeTix.Data;
using AldeTix.Taxonomy.Tasks;
using UnityEngine;

public class BoxDamageSystem : ReactiveSystem<GameEntity>
{
    public static GenericAction<bool, string[]> OnBreakingBox;

    private readonly GameContext gameContext;

    private readonly BoxDestroyEffectSO boxDestroyEffectSO;


    public BoxDamageSystem(Contexts context) : base(context.game)
    {
        gameContext = context.game;

        boxDestroyEffectSO = Resources.Load<BoxDestroyEffectSO>("SO/BoxDestroyEffectSO");
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(
            GameMatcher.Damage.Added()
        );
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasDamage && entity.hasBoxToken;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        bool isDmageSoundAdded = false;

        foreach (var e in entities)
        {
            // Lives are not clamped, so several hits can take them below zero, and the later Lives
            // < 1 check still treats that as broken.
            e.ReplaceBoxToken(e.boxToken.Lives - e.damage.Hits);
            e.RemoveDamage();

            if (!isDmageSoundAdded)
            {
                isDmageSoundAdded = true;
                OnBreakingBox?.Fire(false, new[] {"SFX_CrateBreaks"});
            }

            // The effect receives the new lives plus one, which is the lives before a single hit:
            // lives 3 hit once becomes 2, and the effect is given 3.
            gameContext.CreateBoxBreakEffect(e.position.Pos, (TokenColorId) e.tokenColor.Value,
                e.boxToken.Lives + 1);

            ScaleOnBreaking(e);

            if (e.boxToken.Lives < 1)
            {
                e.isInBreakingProcess = true;
                GameEntity destroyEffect = gameContext.CreateEntity();
                destroyEffect.AddPosition(e.position.Pos);
                destroyEffect.isBoxDestroyEffect = true;
                // The effect entity flags itself destroyed after the existence time set in the
                // ScriptableObject; DropIntoPortalSystem lists removal of BoxDestroyEffect among
                // its triggers.
                destroyEffect.AddDelayedAction(boxDestroyEffectSO.boxDestroyEffectEntityExistanceTime, destroyEffect,
                    (ent) => { destroyEffect.isDestroyed = true; });

                e.isDestroyed = true;

                gameContext.CraeteFallingExclusionAtPosForTime(e.position.Pos,
                    SettingsService.FallingDelays.GridExclusionTimeAfterTokenCrushed);

                ServiceLocator.EventService.Dispatch<BoardObstacleEvent>(boe => { boe.ObstacleType = Target.BOXES; });
            }

            e.isToBeDamaged = false;
        }
    }

    private void ScaleOnBreaking(GameEntity e)
    {
        // A surviving box bounces: it scales up by scaleRate over half of jumpDuration, then back
        // to its starting scale over the other half.
        if (e.boxToken.Lives >= 1)
        {
            Vector3 startScale = e.viewLink.ViewLinkGameObject.gameObject.transform.localScale;

            e.viewLink.ViewLinkGameObject.gameObject.transform.DOScale(startScale * boxDestroyEffectSO.scaleRate,
                    boxDestroyEffectSO.jumpDuration / 2)
                .OnComplete(() =>
                {
                    e.viewLink.ViewLinkGameObject.gameObject.transform.DOScale(startScale,
                        boxDestroyEffectSO.jumpDuration / 2);
                });
        }
        else
        {
            GameEntity boxDestroySmokeEffect = gameContext.CreateEntity();
            // The position is copied into a local so the delayed smoke is spawned at the box's
            // cell without reading the entity, which is flagged destroyed later in the same pass.
            IntVector2 position = e.position.Pos;
            boxDestroySmokeEffect.AddDelayedAction(0.2f, boxDestroySmokeEffect,
                (entity) => { gameContext.CreateBoxDestroySmokeEffect(position); });
        }
    }
}
