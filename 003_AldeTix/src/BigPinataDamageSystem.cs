/*
 * Turns damage on tokens owned by a big pinata into lost pinata lives. Each damaged token's owner
 * is looked up by id. A pinata loses at most one life per batch, and only when a hit carries a
 * damage source it has not recorded yet, or source 0. At two and at one lives a Spine stage
 * animation plays and a stage sprite is then shown; at zero or fewer, the pinata and every entity
 * it owns are flagged destroyed.
 */
using Spine.Unity;
using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine;
using Spine;

public class BigPinataDamageSystem : ReactiveSystem<GameEntity>
{
    private const string STAGE_2_ANIMATION_NAME = "G_BigCake_Stage2";
    private const string STAGE_3_ANIMATION_NAME = "G_BigCake_Stage3";
    private readonly GameContext gameContext;

    public BigPinataDamageSystem(Contexts context) : base(context.game)
    {
        this.gameContext = context.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Damage.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        if (!entity.hasOwnerId)
            return false;
        var owner = gameContext.GetEntityWithId(entity.ownerId.Id);
        // Only damage on tokens whose owner has the big pinata component gets through; the owner
        // id is what links a token to its pinata.
        return owner.hasPinataBig;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // Each affected pinata is collected once, so several tokens hit in the same batch cost it
        // only one life.
        List<GameEntity> bigPinatas = new List<GameEntity>();
        foreach(var entity in entities)
        {
            if (entity.isDestroyed)
                continue;
            var bigPinata = gameContext.GetEntityWithId(entity.ownerId.Id);
            // Example: recorded sources {5} and hit sources {5, 7} give {7}, so the pinata is
            // queued and then records {5, 7}; a later hit from 5 alone is ignored unless it also
            // lists 0.
            var difference = entity.damageSources.SourcesIds.Except(bigPinata.damageSources.SourcesIds).ToList();
            if (difference.Any() || entity.damageSources.SourcesIds.Contains(0))
            {
                if (!bigPinatas.Contains(bigPinata))
                {
                    bigPinatas.Add(bigPinata);
                }
                bigPinata.damageSources.SourcesIds.UnionWith(difference);
            }
        }
        foreach (var bigPinata in bigPinatas)
        {
            bigPinata.pinataBig.Lives--;
            var lives = bigPinata.pinataBig.Lives;
            if (lives == 2)
                PlayAnimation(bigPinata, STAGE_2_ANIMATION_NAME, 1);
            else if (lives == 1)
                PlayAnimation(bigPinata, STAGE_3_ANIMATION_NAME, 2);
            if (bigPinata.pinataBig.Lives <= 0)
                DestroyMainEntAndTokens(bigPinata);
        }
    }

    private void DestroyMainEntAndTokens(GameEntity bigPinata)
    {
        bigPinata.isDestroyed = true;
        // Every entity whose owner id points at this pinata is flagged, not only the damaged
        // tokens.
        var tokensGroup = gameContext.GetGroup(GameMatcher.OwnerId);
        var entities = tokensGroup.GetEntities();
        foreach (var token in entities)
            if (token.ownerId.Id == bigPinata.id.Id)
                token.isDestroyed = true;
    }

    private void PlayAnimation(GameEntity bigPinata, string animationName, int spriteNumber)
    {
        var skeletonAnimation = bigPinata.skeletonAnimation.Component;
        var spriteRenderers = bigPinata.spriteRenderersArray.Component.SpriteRenderers;
        skeletonAnimation.gameObject.SetActive(true);
        skeletonAnimation.AnimationState.SetAnimation(0, animationName, false);
        foreach (var spriteRenderer in spriteRenderers)
            spriteRenderer.enabled = false;
        // The delegate is declared before it is assigned so the handler can unsubscribe itself; it
        // runs once, hides the skeleton and shows the sprite at spriteNumber.
        Spine.AnimationState.TrackEntryDelegate animationCompleteHandler = null;
        animationCompleteHandler = delegate (TrackEntry trackEntry)
        {
            skeletonAnimation.AnimationState.Complete -= animationCompleteHandler;
            skeletonAnimation.gameObject.SetActive(false);
            spriteRenderers[spriteNumber].enabled = true;
        };

        skeletonAnimation.AnimationState.Complete += animationCompleteHandler;
    }
}
