/*
 * Each frame adds the frame's delta time to every DestroyAfterTime component's elapsed time. Once
 * the elapsed time is past the destroy time, it removes the component and marks the entity
 * destroyed.
 */
using Entitas;
using System.Collections.Generic;
using UnityEngine;

public class DestroyAfterTimeSystem : IExecuteSystem
{
    private IGroup<GameEntity> destroyAfterTimeGroup;
    /// <summary>
    /// Reused list that GetEntities fills each frame, so no new array is allocated.
    /// </summary>
    List<GameEntity> bufferList = new List<GameEntity>();
    public DestroyAfterTimeSystem(Contexts contexts)
    {
        destroyAfterTimeGroup = contexts.game.GetGroup(GameMatcher.DestroyAfterTime);
    }

    public void Execute()
    {
        foreach (var entity in destroyAfterTimeGroup.GetEntities(bufferList))
        {
            // The comparison is strict, so destruction happens on the first frame after the
            // elapsed time has passed DestroyTime, not the frame it equals it.
            if (entity.destroyAfterTime.DestroyTime < entity.destroyAfterTime.CurrentTime)
            {
                entity.RemoveDestroyAfterTime();
                entity.isDestroyed = true;
            }
            else
            {
                entity.ReplaceDestroyAfterTime(entity.destroyAfterTime.CurrentTime + Time.deltaTime, entity.destroyAfterTime.DestroyTime);
            }
        }
    }
}
