/*
 * Gives each new entity an Id equal to its creationIndex, in every context whose component types
 * include IdComponent.
 */
using System;
using Entitas;
using UnityEngine;

public static class ContextsIdExtensions
{
    public static void SubscribeId(this Contexts contexts)
    {
        foreach (var context in contexts.allContexts)
        {
            // Contexts without IdComponent are skipped, because the cast in AddId would yield null
            // for their entities.
            if (System.Array.FindIndex(context.contextInfo.componentTypes, (v) => v == typeof(CollapseComponents.IdComponent)) >= 0)
            {
                context.OnEntityCreated += AddId;
            }
        }
    }

    /// <summary>
    /// Each SubscribeId call adds another handler to the event.
    /// </summary>
    public static void AddId(IContext context, IEntity entity)
    {
        (entity as IIdEntity).ReplaceId(entity.creationIndex);
    }
}
