/*
 * Spreads jelly by at most one cell per player move. The check runs after the ToBeDamaged flag is
 * removed from some entity, and only once no entity still has the flag and the moves counter has
 * changed since the last spread. If the number of spreading jellies has dropped below the tracked
 * amount, a jelly was destroyed this move, so only the tracker is updated. Otherwise a random free
 * or standard-token cell next to an eligible jelly is picked. Any token there is destroyed, an
 * effect is shown, and a new spreading jelly is created. The destroying and creating both go
 * through zero-delay delayed actions.
 */
using System.Collections.Generic;
using Entitas;
using Selrolor.Helpers;
using UnityEngine;

public class SpreadJellySystem : ReactiveSystem<GameEntity>
{
    /// <summary>
    /// The move count at the last Execute; Filter compares against it so a single move triggers at
    /// most one run.
    /// </summary>
    private int movesCounter;
    
    private readonly GameContext gameContext;
    private readonly IGroup<GameEntity> spreadingJellyGroup;
    private readonly IGroup<GameEntity> tobeDestroyedGroup;

    public SpreadJellySystem(Contexts contexts) : base(contexts.game)
    {
        gameContext = contexts.game;
        spreadingJellyGroup = gameContext.GetGroup(GameMatcher.SpreadingJelly);
        tobeDestroyedGroup = gameContext.GetGroup(GameMatcher.ToBeDamaged);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) => 
        context.CreateCollector(GameMatcher.ToBeDamaged.Removed());

    protected override bool Filter(GameEntity entity)
    {
        // Already handled this move: every collected entity is rejected, so Execute is not reached
        // again until Moves changes.
        if (movesCounter == gameContext.movesCounter.Moves)
        {
            return false;
        }

        // Waits until no entity still carries ToBeDamaged, so spreading happens only after all
        // pending damage has resolved.
        return tobeDestroyedGroup.count <= 0;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // Recorded before the early returns, so a move that only lowers the jelly count still uses
        // up this move's turn.
        movesCounter = gameContext.movesCounter.Moves;
        // For example, tracker 5 and group 4 means a jelly was destroyed; the tracker becomes 4
        // and nothing spreads.
        if (spreadingJellyGroup.count < gameContext.spreadingJellyTracker.LatestAmount)
        {
            gameContext.ReplaceSpreadingJellyTracker(spreadingJellyGroup.count);
            return;
        }
        gameContext.ReplaceSpreadingJellyTracker(spreadingJellyGroup.count);
        
        // find hole next to spreading
        var randomPositionNextToJelly = FindPositionForNextToJelly();

        // No eligible jelly had a usable neighbour, so nothing spreads this move.
        if (randomPositionNextToJelly == IntVector2.Invalid)
        {
            return;
        }    
        
        // destroy token should be placed in that position
        var tokenAtPos = gameContext.GetTokenAt(randomPositionNextToJelly);
        if (tokenAtPos != null)
        {
            var frameDelayer = gameContext.CreateEntity();
            frameDelayer.AddDelayedAction(0, frameDelayer, (entity) =>
            {
                frameDelayer.isDestroyed = true;
                tokenAtPos.isDestroyed = true;
            });
        }

        // Runs before the deferred destroy takes effect, so the token's colour is still readable
        // for the effect.
        CreateAppearEffect(tokenAtPos, randomPositionNextToJelly);
    
        // spawn new SpreadingJelly
        var frameDelayer2 = gameContext.CreateEntity();
        frameDelayer2.AddDelayedAction(0, frameDelayer2, (entity) =>
        {
            frameDelayer2.isDestroyed = true;
            gameContext.CreateSpreadingJelly(randomPositionNextToJelly,false, true, false);
            // Updated after the new jelly exists, so the next move's comparison includes it.
            gameContext.ReplaceSpreadingJellyTracker(spreadingJellyGroup.count);
        });            

        AudioController.PlaySound(false, new[] { "SFX_HoneySpread" });
    }

    private void CreateAppearEffect(GameEntity tokenAtPos, IntVector2 position)
    {
        if (tokenAtPos != null)
        {
            // The effect takes the colour of the token being replaced; an empty cell uses
            // TokenColorId.None.
            gameContext.CreateSpreadingJellyEffect((TokenColorId)tokenAtPos.tokenColor.Value, position);
        }
        else
        {
            gameContext.CreateSpreadingJellyEffect(TokenColorId.None, position);
        }
    }

    private IntVector2 FindPositionForNextToJelly()
    {
        var spreadingJellyPositions = new List<IntVector2>();
        foreach (var spreadingJelly in spreadingJellyGroup.GetEntities())
        {
            // A jelly flagged JustCreatedFromInside sits out one spread; the flag is cleared here,
            // so it takes part next time.
            if (spreadingJelly.isJustCreatedFromInside)
            {
                spreadingJelly.isJustCreatedFromInside = false;
                continue;
            }

            var pos = spreadingJelly.position.Pos;
         
            var positionToCheck = new IntVector2(pos.x + 1, pos.y);
            var tokenToDestroy = gameContext.GetTokenAt(positionToCheck);
            AddPositionIfValid(tokenToDestroy, positionToCheck, spreadingJellyPositions);
            
            positionToCheck = new IntVector2(pos.x - 1, pos.y);
            tokenToDestroy = gameContext.GetTokenAt(positionToCheck);
            AddPositionIfValid(tokenToDestroy, positionToCheck, spreadingJellyPositions);

            positionToCheck = new IntVector2(pos.x, pos.y + 1);
            tokenToDestroy = gameContext.GetTokenAt(positionToCheck);
            AddPositionIfValid(tokenToDestroy, positionToCheck, spreadingJellyPositions);
            
            positionToCheck = new IntVector2(pos.x, pos.y - 1);
            tokenToDestroy = gameContext.GetTokenAt(positionToCheck);
            AddPositionIfValid(tokenToDestroy, positionToCheck, spreadingJellyPositions);
        }
            
        // Random.Range with int arguments excludes the upper bound, so the index is always inside
        // the list.
        return spreadingJellyPositions.Count > 0 ? spreadingJellyPositions[Random.Range(0, spreadingJellyPositions.Count)] : IntVector2.Invalid;
    }

    private void AddPositionIfValid(GameEntity neightbour, IntVector2 checkedPosition, List<IntVector2> listOfPositions)
    {
        // A cell holding a standard token is listed only once. An empty cell that has a grid entry
        // gets one entry per adjacent jelly, which raises its chance in the random pick. Cells
        // with other token kinds, and cells without grid, are never listed.
        if (neightbour != null && neightbour.isStandardToken && !listOfPositions.Contains(checkedPosition))
            listOfPositions.Add(checkedPosition);
        else if (neightbour == null && gameContext.GetGridAt(checkedPosition) != null)
            listOfPositions.Add(checkedPosition);
    }
}
