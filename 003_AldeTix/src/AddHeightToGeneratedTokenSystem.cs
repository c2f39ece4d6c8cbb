/*
 * Raises each token's view by its spawn height once, then strips the height component. Only
 * entities that also have a view link are moved.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class AddHeightToGeneratedTokenSystem : ReactiveSystem<GameEntity>
{
    public AddHeightToGeneratedTokenSystem(Contexts contexts) : base(contexts.game)
    {
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.AdditionalHeightOnSpawn);
    }

    protected override bool Filter(GameEntity entity)
    {
        // Entities without a view link are skipped and keep the height component, still unapplied.
        return entity.hasAdditionalHeightOnSpawn && entity.hasViewLink;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var token in entities)
        {
            token.viewLink.ViewLinkGameObject.gameObject.transform.position += new Vector3(0,token.additionalHeightOnSpawn.Value, 0);
            token.RemoveAdditionalHeightOnSpawn();
        }
    }
}
