/*
 * Turns damage on tokens held inside a big gift box into lives lost by the box that owns them.
 * Execute takes each damaged token, finds its owner by id and compares the token's damage source
 * ids with the sources the box has already recorded. Only new sources (or source id 0) cost a
 * life. A box loses at most one life per batch. When lives reach zero, the box and every entity it
 * owns are marked destroyed. Its stored tokens are then spawned onto random free standard-token
 * spots.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using AldeTix.Ingame.GameBoard.Systems.TokenDamageSystems;
using UnityEngine;

public class BigGiftBoxDamageSystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;
    /// <summary>
    /// Boxes already hit during the current Execute batch. Cleared at the start of each batch, so a
    /// box loses at most one life per batch.
    /// </summary>
    private readonly List<GameEntity> damagedBoxesList = new List<GameEntity>();

    public BigGiftBoxDamageSystem(Contexts contexts) : base(contexts.game)
    {
        gameContext = contexts.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Damage);
    }

    protected override bool Filter(GameEntity entity)
    {
        // Only damaged, live tokens whose owner entity carries a BigGiftBoxToken get through.
        return entity.hasDamage && entity.hasOwnerId && !entity.isDestroyed &&
               gameContext.GetEntityWithId(entity.ownerId.Id).hasBigGiftBoxToken;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        damagedBoxesList.Clear();
        foreach (var damagedContainedToken in entities)
        {
            var giftBoxEntity = gameContext.GetEntityWithId(damagedContainedToken.ownerId.Id);

            // Other contained tokens hit in the same batch only lose their damage sources, not a
            // box life.
            if (damagedBoxesList.Contains(giftBoxEntity))
            {
                RemoveDamagesFromEntity(damagedContainedToken);
                continue;
            }

            if (!giftBoxEntity.hasDamageSources)
                giftBoxEntity.AddDamageSources(new HashSet<int>());

            // Example: box sources {3}, token sources {3, 5} gives [5], which is recorded and
            // costs a life; token sources {3} alone gives an empty list.
            var unionDamages = damagedContainedToken.damageSources.SourcesIds.Except(giftBoxEntity.damageSources.SourcesIds).ToList();
            if (unionDamages.Count == 0)
            {
                // With no new sources, the hit is dropped unless the token's own sources include
                // id 0.
                if (!damagedContainedToken.hasDamageSources || !damagedContainedToken.damageSources.SourcesIds.Contains(0))
                {
                    RemoveDamagesFromEntity(damagedContainedToken);
                    continue;
                }
            }

            giftBoxEntity.damageSources.SourcesIds.UnionWith(unionDamages);
            damagedBoxesList.Add(giftBoxEntity);

            giftBoxEntity.ReplaceBigGiftBoxToken(giftBoxEntity.bigGiftBoxToken.Lives - 1,
                giftBoxEntity.bigGiftBoxToken.InsideTokensData);
            // Example: Lives 1 becomes 0 here, so the box breaks and releases its contents.
            if (giftBoxEntity.bigGiftBoxToken.Lives <= 0)
            {
                giftBoxEntity.isDestroyed = true;
                foreach (var boardTokenEntity in gameContext.GetGroup(GameMatcher.OwnerId).GetEntities())
                {
                    if (boardTokenEntity.ownerId.Id == giftBoxEntity.id.Id)
                        boardTokenEntity.isDestroyed = true;
                }

                SpawnTokensInRandomPositions(giftBoxEntity.bigGiftBoxToken.InsideTokensData);
            }
        }
    }

    private void SpawnTokensInRandomPositions(SquareBlocks[] insideTokensData)
    {
        foreach (var squareBlocks in insideTokensData)
        {
            // Queried again for each stored token. A spot marked destroyed by the previous
            // iteration falls out of the group.
            var emptyTokenSpots = gameContext.GetGroup(GameMatcher
                .AllOf(GameMatcher.StandardToken)
                .NoneOf(GameMatcher.Damage, GameMatcher.ToBeDamaged, GameMatcher.Destroyed))
                .GetEntities();
            // When no free spot remains, the remaining stored tokens are not spawned.
            if (emptyTokenSpots.Length < 1)
                return;

            var randomIndex = Random.Range(0, emptyTokenSpots.Length);
            var randomEntityEmptySpot = emptyTokenSpots[randomIndex];
            var startPos = randomEntityEmptySpot.position.Pos;
            var isSucceded = GiftBoxStoredTokenCreationLogic.CreateToken(gameContext, startPos, squareBlocks);
            if (isSucceded)
            {
                // The spot's token is removed only when creation succeeded.
                randomEntityEmptySpot.isReplacedByBooster = true;
                randomEntityEmptySpot.isDestroyed = true;
            }
        }
    }

    private static void RemoveDamagesFromEntity(GameEntity e)
    {
        // The Damage component itself is left in place; only the source sets are stripped.
        e.RemoveDamageSources();
        if (e.hasColorBottlesDamageSources)
            e.RemoveColorBottlesDamageSources();
    }
}
