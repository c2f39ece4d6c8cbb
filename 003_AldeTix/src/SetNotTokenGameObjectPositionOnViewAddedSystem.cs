/*
 * Places the view of each non-token entity when its view link is added, using the grid position if
 * present and the view position otherwise. Corner entities are shifted half a unit down and left;
 * for example, cell (2,3) becomes (1.5,2.5).
 */
using Entitas;
using UnityEngine;
using AldeTix.Services;

public class SetNotTokenGameObjectPositionOnViewAddedSystem : ReactiveSystem<GameEntity>
{
    public SetNotTokenGameObjectPositionOnViewAddedSystem (Contexts contexts) : base(contexts.game)
    {
    }

    protected override ICollector<GameEntity> GetTrigger (IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.ViewLink);
    }

    protected override bool Filter (GameEntity entity)
    {
        return !entity.isToken && entity.hasViewLink && (entity.hasPosition || entity.hasViewPosition);
    }

    protected override void Execute (System.Collections.Generic.List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            var pos = GetPosition(e);
            if (e.isCorner)
            {
                e.viewLink.ViewLinkGameObject.gameObject.transform.position = new Vector3(pos.x - 0.5f, pos.y - 0.5f, 0);
            }
            else
            {
                e.viewLink.ViewLinkGameObject.gameObject.transform.position = new Vector3(pos.x, pos.y, 0);
            }
        }
    }

    /// <summary>
    /// The grid position takes precedence over the view position; the error log and (0,0) result
    /// apply only when neither component exists.
    /// </summary>
    private Vector2 GetPosition(GameEntity e)
    {
        if (e.hasPosition)
        {
            return (Vector2)e.position.Pos;
        }

        if (e.hasViewPosition)
        {
            return e.viewPosition.Position;
        }

        Debug.LogError("Provided static position component has not found in checks! Add it or check if right one is set!"); 
        return new Vector2(0, 0);
    }
}
