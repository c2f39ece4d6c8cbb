/*
 * Applies hits to gift boxes and steps their animation stage, and once the last life is lost it
 * replaces the box with the token stored inside. Lives are reduced and clamped at zero, the stored
 * token data is kept in the component, and one crate-break sound is fired per batch. The swap
 * waits for a Spine animation-complete callback. That callback destroys the box, blocks falling
 * into its cell for a while and creates the stored token through GiftBoxStoredTokenCreationLogic.
 */
using System.Collections.Generic;
using Entitas;
using Selrolor.Helpers;
using Spine;
using AldeTix.Ingame.GameBoard.Systems.TokenDamageSystems;
using UnityEngine;

public class GiftBoxDamageSystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;
    public static GenericAction<bool, string[]> OnBreakingGiftBox;

    public GiftBoxDamageSystem(Contexts contexts) : base(contexts.game)
    {
        gameContext = contexts.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        // Passing a bare matcher makes the collector react to Damage being added.
        return context.CreateCollector(GameMatcher.Damage);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasGiftBoxToken && entity.hasDamage;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        bool isDmageSoundAdded = false;

        foreach (GameEntity e in entities)
        {
            int oldLives = e.giftBoxToken.Lives;
            int newLives = Mathf.Max(0, oldLives - e.damage.Hits);
            e.RemoveDamage();

            e.ReplaceGiftBoxToken(newLives, e.giftBoxToken.InsideTokenData);

            e.viewLinkAnimator.Component.SetTrigger(GetAnimationTriggerName(newLives));

            if (!isDmageSoundAdded)
            {
                isDmageSoundAdded = true;
                OnBreakingGiftBox?.Fire(false, new[] {"SFX_CrateBreaks"});
            }

            // Requiring oldLives >= 1 means only the hit that empties the box subscribes a
            // handler, and further hits on an already empty box add none.
            if (e.giftBoxToken.Lives < 1 && oldLives >= 1)
            {
                // Replacement waits for the Spine animation to complete so the new token does not
                // appear mid-animation. The handler removes itself, so it runs only once.
                Spine.AnimationState animState = e.skeletonAnimation.Component.AnimationState;
                Spine.AnimationState.TrackEntryDelegate onComplete = null;
                onComplete =
                    (TrackEntry x) =>
                    {
                        animState.Complete -= onComplete;
                        e.isDestroyed = true;
                        gameContext.CraeteFallingExclusionAtPosForTime(e.position.Pos,
                            SettingsService.FallingDelays.GridExclusionTimeAfterTokenCrushed);
                        // This uses the stored-token overload, which creates nothing and returns
                        // false for None or Empty contents.
                        gameContext.CreateToken(e.position.Pos, e.giftBoxToken.InsideTokenData);
                    };
                animState.Complete += onComplete;
            }

            e.isToBeDamaged = false;
        }
    }

    private string GetAnimationTriggerName(int giftBoxState)
    {
        string triggerName = string.Empty;

        // Lives 2 maps to Stage1, 1 to Stage2 and 0 to Stage3, and any other value gets no stage
        // name.
        switch (giftBoxState)
        {
            case 0:
                triggerName = "Stage3";
                break;
            case 1:
                triggerName = "Stage2";
                break;
            case 2:
                triggerName = "Stage1";
                break;
        }

        Debug.Log("Animation Trigger " + triggerName);
        return triggerName;
    }
}
