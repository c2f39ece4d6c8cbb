/*
 * Applies the same timer pattern to ExcludedFromFalling. Each frame the component's timer grows by
 * delta time, and once it exceeds MaxTime the component is removed and the entity is marked
 * destroyed.
 */
using UnityEngine;
using Entitas;
using System.Collections.Generic;

public class ExcludedFromFallingEntitiesTimerSystem : IExecuteSystem
{
    private IGroup<GameEntity> excludedFromFallinGroup;
    List<GameEntity> bufferList = new List<GameEntity>();

    public ExcludedFromFallingEntitiesTimerSystem(Contexts context)
    {
        excludedFromFallinGroup = context.game.GetGroup(GameMatcher.ExcludedFromFalling);
    }

    public void Execute()
    {
        // The buffer is filled before the loop, so removing components while iterating changes the
        // group but not the list being walked.
        excludedFromFallinGroup.GetEntities(bufferList);
        foreach (var entity in bufferList)
        {
            if (entity.excludedFromFalling.MaxTime < entity.excludedFromFalling.CurrentTimer)
            {
                entity.RemoveExcludedFromFalling();
                entity.isDestroyed = true;
            }
            else
            {
                entity.ReplaceExcludedFromFalling(entity.excludedFromFalling.CurrentTimer + Time.deltaTime, entity.excludedFromFalling.MaxTime);
            }
        }
    }
}
