/*
 * Reacts when an entity comes to hold both Damage and ViewLink, and passes that damage on to the
 * obstacles in the four orthogonally adjacent cells. Execute first builds a map from each
 * neighbour of a collapsing or rainbow-killed token to the distinct colours of the tokens that hit
 * it. Each mapped neighbour then goes through every Handle method in turn. Most handlers mark the
 * neighbour with DamageToToken(0) when its kind, and for some kinds its colour, matches. The
 * owner-based handlers for colour bottles, big gift boxes and can toss instead check whether a
 * cell next to the token holds one of the triggering entities.
 */
using System.Collections.Generic;
using Entitas;

public class DealDamageToNearToDestructionSensitiveSystem : ReactiveSystem<GameEntity>
{
    private GameContext gameContext;
    private readonly IGroup<GameEntity> matchesGroup;

    public DealDamageToNearToDestructionSensitiveSystem(Contexts context) : base(context.game)
    {
        gameContext = context.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        // Filter then keeps only coloured or rainbow tokens, and rainbow ones are dropped again
        // when the map is built.
        return context.CreateCollector(GameMatcher.AllOf(GameMatcher.Damage, GameMatcher.ViewLink).Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasTokenColor || entity.hasRainbow;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // Keys are the neighbours to hurt. Each value holds at least one colour, which
        // HandlePaintableBreakers relies on when it reads index 0.
        var entitiesNearToPositions = FindEntitiesAtAndAroundPositionsDict(gameContext, entities);
        foreach (var entitiesNearToPosition in entitiesNearToPositions)
        {
            HandleBox(entitiesNearToPosition.Key, entitiesNearToPosition.Value);
            HandleGiftBox(entitiesNearToPosition.Key, entitiesNearToPosition.Value);
            // HandleBigGiftBox, HandleCanToss and HandleColorBottles also receive the full
            // triggered list, because they look for a damager in the cells around the neighbour
            // rather than at the neighbour itself.
            HandleBigGiftBox(entitiesNearToPosition.Key, entities, entitiesNearToPosition.Value);
            HandleAcorn(entitiesNearToPosition.Key, entitiesNearToPosition.Value);
            HandleCandle(entitiesNearToPosition.Key, entitiesNearToPosition.Value);
            HandleGasStove(entitiesNearToPosition.Key);
            HandlePlatter(entitiesNearToPosition.Key);
            HandleBerryBasket(entitiesNearToPosition.Key);
            HandleSpreadingJelly(entitiesNearToPosition.Key);
            HandleMarmaladeJar(entitiesNearToPosition.Key);
            HandlePaintableBreakers(entitiesNearToPosition.Key, entitiesNearToPosition.Value);
            HandleFence(entitiesNearToPosition.Key);
            HandleCanToss(entitiesNearToPosition.Key, entities);

            HandleColorBottles(entitiesNearToPosition.Key, entities, entitiesNearToPosition.Value);
        }
    }

    /// <summary>
    /// Acts only on a token whose owner entity carries ColorBottles, and only for damaging colours
    /// that the owner lists. For each such colour the four cells around the token are tried, and
    /// the first direction holding a triggering entity records that colour and damages the token.
    /// The continue statements only skip the remaining directions for that colour. Example: with
    /// colours [red, blue] and only red listed, the directions are tried for red alone.
    /// </summary>
    private void HandleColorBottles(GameEntity token, List<GameEntity> damagedEntities, List<int> colorsUsedToBreak)
    {
        if (token.hasOwnerId)
        {
            var ownerEnt = gameContext.GetEntityWithId(token.ownerId.Id);
            if (ownerEnt.hasColorBottles)
            {
                foreach (var colorUsedToBreak in colorsUsedToBreak)
                {
                    var colorUsed = (TokenColorId) colorUsedToBreak;
                    if (ownerEnt.colorBottles.ColorIds.Contains(colorUsed))
                    {
                        var wasMagicColored =
                            TryDamageColorBottles(token, damagedEntities, new IntVector2(1, 0), colorUsed);
                        if (wasMagicColored)
                            continue;
                        wasMagicColored =
                            TryDamageColorBottles(token, damagedEntities, new IntVector2(0, 1), colorUsed);
                        if (wasMagicColored)
                            continue;
                        wasMagicColored =
                            TryDamageColorBottles(token, damagedEntities, new IntVector2(-1, 0), colorUsed);
                        if (wasMagicColored)
                            continue;
                        wasMagicColored =
                            TryDamageColorBottles(token, damagedEntities, new IntVector2(0, -1), colorUsed);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Uses the same direction search as the colour bottles, but the colour test is against the
    /// owner's own tokenColor. There, -1 accepts any damaging colour, and no colour is recorded.
    /// </summary>
    private void HandleBigGiftBox(GameEntity token, List<GameEntity> damagedEntities,
        List<int> colorsUsedToBreak)
    {
        if (token.hasOwnerId)
        {
            var ownerEnt = gameContext.GetEntityWithId(token.ownerId.Id);
            if (ownerEnt.hasBigGiftBoxToken)
            {
                foreach (var colorUsedToKill in colorsUsedToBreak)
                {
                    if (ownerEnt.tokenColor.Value == -1 || ownerEnt.tokenColor.Value == colorUsedToKill)
                    {
                        var wasMagicColored =
                            TryDamageBigToken(token, damagedEntities, new IntVector2(1, 0));
                        if (wasMagicColored)
                            continue;
                        wasMagicColored =
                            TryDamageBigToken(token, damagedEntities, new IntVector2(0, 1));
                        if (wasMagicColored)
                            continue;
                        wasMagicColored =
                            TryDamageBigToken(token, damagedEntities, new IntVector2(-1, 0));
                        if (wasMagicColored)
                            continue;
                        wasMagicColored =
                            TryDamageBigToken(token, damagedEntities, new IntVector2(0, -1));
                    }
                }
            }
        }
    }

    /// <summary>
    /// Checks the cell at the token's position plus the offset; for example, (3,4) with offset
    /// (0,-1) checks (3,3). The hit counts only if an entity there is in the triggering list.
    /// ColorBottlesDamageSources is added only when absent, so the first colour to land is the one
    /// kept.
    /// </summary>
    private bool TryDamageColorBottles(GameEntity colorBottles, List<GameEntity> damagedEntities,
        IntVector2 offset, TokenColorId colorOfDamageToGive)
    {
        var entitiesAtPos = gameContext.GetEntitiesWithPosition(new IntVector2(colorBottles.position.Pos.x,
            colorBottles.position.Pos.y) + offset);
        foreach (var ent in entitiesAtPos)
            if (damagedEntities.Contains(ent))
            {
                if(!colorBottles.hasColorBottlesDamageSources)
                    colorBottles.AddColorBottlesDamageSources(colorOfDamageToGive);
                colorBottles.AddDamageToToken(0);
                return true;
            }

        return false;
    }

    /// <summary>
    /// Every direction is tried without stopping, the results are ignored, and no colour check is
    /// made.
    /// </summary>
    private void HandleCanToss(GameEntity token, List<GameEntity> damagedEntities)
    {
        if (token.hasOwnerId)
        {
            var ownerEnt = gameContext.GetEntityWithId(token.ownerId.Id);
            if (ownerEnt.hasCanToss)
            {
                TryDamageBigToken(token, damagedEntities, new IntVector2(1, 0));

                TryDamageBigToken(token, damagedEntities, new IntVector2(0, 1));

                TryDamageBigToken(token, damagedEntities, new IntVector2(-1, 0));

                TryDamageBigToken(token, damagedEntities, new IntVector2(0, -1));
            }
        }
    }

    /// <summary>
    /// Returns true at the first entity in the offset cell that belongs to the triggering list. It
    /// returns false when the cell is empty or holds no damager.
    /// </summary>
    private bool TryDamageBigToken(GameEntity token, List<GameEntity> damagedEntities, IntVector2 offset)
    {
        var entitiesAtPos =
            gameContext.GetEntitiesWithPosition(new IntVector2(token.position.Pos.x, token.position.Pos.y) +
                                                       offset);
        foreach (var ent in entitiesAtPos)
            if (damagedEntities.Contains(ent))
            {
                token.AddDamageToToken(0);
                return true;
            }

        return false;
    }

    /// <summary>
    /// Fences take Damage(1) rather than DamageToToken. Like the handlers below, this one ignores
    /// the damaging colours.
    /// </summary>
    private void HandleFence(GameEntity entity)
    {
        if (entity.hasFence)
            entity.AddDamage(1);
    }

    /// <summary>
    /// Jelly, marmalade jar, berry basket, platter and gas stove are damaged whenever they are
    /// mapped, whatever the damaging colour.
    /// </summary>
    private void HandleSpreadingJelly(GameEntity token)
    {
        if (token.hasSpreadingJelly)
            token.AddDamageToToken(0);
    }

    private void HandleMarmaladeJar(GameEntity token)
    {
        if (token.isMarmaladeJar)
            token.AddDamageToToken(0);
    }

    private void HandleBerryBasket(GameEntity token)
    {
        if (token.isBerryBasket)
            token.AddDamageToToken(0);
    }

    private void HandlePlatter(GameEntity token)
    {
        if (token.hasPlatter)
            token.AddDamageToToken(0);
    }

    private void HandleGasStove(GameEntity token)
    {
        if (token.hasGasStove)
            token.AddDamageToToken(0);
    }

    /// <summary>
    /// Applies only to mugs not already flagged BreakMug. A mug with colour -1 is hit by any
    /// colour; otherwise one of the damaging colours must equal its own.
    /// </summary>
    private static void HandleAcorn(GameEntity token, List<int> colorsUsedToBreak)
    {
        if (token.isMug && !token.isBreakMug)
            if (token.tokenColor.Value == -1 || colorsUsedToBreak.Contains(token.tokenColor.Value))
                token.AddDamageToToken(0);
    }

    /// <summary>
    /// Boxes already in the breaking process are skipped, so a second adjacent collapse adds no
    /// damage to them.
    /// </summary>
    private static void HandleBox(GameEntity token, List<int> colorsUsedToBreak)
    {
        if (!token.hasBoxToken || token.isInBreakingProcess)
            return;

        if (token.tokenColor.Value == -1 || colorsUsedToBreak.Contains(token.tokenColor.Value))
            token.AddDamageToToken(0);
    }

    private static void HandleCandle(GameEntity token, List<int> colorsUsedToBreak)
    {
        if (!token.hasCandle)
            return;

        if (token.tokenColor.Value == -1 || colorsUsedToBreak.Contains(token.tokenColor.Value))
            token.AddDamageToToken(0);
    }

    private static void HandleGiftBox(GameEntity token, List<int> colorsUsedToBreak)
    {
        if (!token.hasGiftBoxToken)
            return;

        if (token.tokenColor.Value == -1 || colorsUsedToBreak.Contains(token.tokenColor.Value))
            token.AddDamageToToken(0);
    }

    /// <summary>
    /// A breaker with colour -1 is first painted with the first colour recorded for it and then
    /// damaged. A coloured breaker is damaged only by a matching colour.
    /// </summary>
    private static void HandlePaintableBreakers(GameEntity token, List<int> colorsUsedToBreak)
    {
        if (!token.hasPaintableBreaker)
            return;

        if (token.tokenColor.Value == -1)
        {
            token.ReplaceTokenColor(colorsUsedToBreak[0]);
            token.AddDamageToToken(0);
        }
        else
        {
            if (colorsUsedToBreak.Contains(token.tokenColor.Value))
                token.AddDamageToToken(0);
        }
    }

    /// <summary>
    /// The gameContext parameter shadows the field of the same name. Only tokens marked Collapsing
    /// or KilledByRainbow spread damage, and rainbow tokens are excluded. Each spreading token
    /// visits its left, right, lower and upper cells.
    /// </summary>
    private
        Dictionary<GameEntity, List<int>> FindEntitiesAtAndAroundPositionsDict(GameContext gameContext,
            List<GameEntity> entities)
    {
        var entitiesNearToPosition = new Dictionary<GameEntity, List<int>>();
        foreach (var token in entities)
        {
            if (token.hasRainbow)
                continue;
            if (!token.hasCollapsing && !token.isKilledByRainbow)
                continue;

            // -1 is recorded for a damager without TokenColor, which is the same value the
            // handlers treat as colourless.
            var tokenColor = -1;
            if (token.hasTokenColor)
                tokenColor = token.tokenColor.Value;
            var entitiesAtPosition =
                gameContext.GetEntitiesWithPosition(new IntVector2(token.position.Pos.x - 1, token.position.Pos.y));
            FillDictionaryWithEntitiesAtPosition(entitiesAtPosition, entitiesNearToPosition, tokenColor);
            entitiesAtPosition =
                gameContext.GetEntitiesWithPosition(new IntVector2(token.position.Pos.x + 1, token.position.Pos.y));
            FillDictionaryWithEntitiesAtPosition(entitiesAtPosition, entitiesNearToPosition, tokenColor);
            entitiesAtPosition =
                gameContext.GetEntitiesWithPosition(new IntVector2(token.position.Pos.x, token.position.Pos.y - 1));
            FillDictionaryWithEntitiesAtPosition(entitiesAtPosition, entitiesNearToPosition, tokenColor);
            entitiesAtPosition =
                gameContext.GetEntitiesWithPosition(new IntVector2(token.position.Pos.x, token.position.Pos.y + 1));
            FillDictionaryWithEntitiesAtPosition(entitiesAtPosition, entitiesNearToPosition, tokenColor);
        }

        return entitiesNearToPosition;
    }

    /// <summary>
    /// Entities carrying Collapse are not added, so tokens already being destroyed get no extra
    /// damage. A new key starts with the current colour, and an existing key gains a colour only if
    /// it is not yet listed; for example, two red neighbours and one blue give [red, blue].
    /// </summary>
    private static void FillDictionaryWithEntitiesAtPosition(HashSet<GameEntity> entitiesAtPosition,
        Dictionary<GameEntity, List<int>> dict,
        int tokenColor)
    {
        foreach (var ent in entitiesAtPosition)
        {
            if (ent.hasCollapse)
                continue;
            if (!dict.ContainsKey(ent))
            {
                dict.Add(ent, new List<int>());
                dict[ent].Add(tokenColor);
            }
            else
            {
                if (!dict[ent].Contains(tokenColor))
                    dict[ent].Add(tokenColor);
            }
        }
    }
}
