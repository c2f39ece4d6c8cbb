/*
 * Spawns a view for each non-poolable entity that gains an Asset. It loads the prefab from
 * Resources by the asset name, parents the instance under a shared "Views" container and links it
 * to the entity through a ViewLink component and the Entitas.Unity link. On teardown it unlinks
 * the views of every entity that has a ViewLink and is not Poolable.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.Unity;
using UnityEngine;
using ViewLinking;

public sealed class AddViewSystem : ReactiveSystem<GameEntity>, ITearDownSystem
{
    private readonly GameContext context;
    /// <summary>
    /// Created when the system is constructed, so the container exists before the first view is
    /// spawned.
    /// </summary>
    private readonly Transform viewContainer = new GameObject("Views").transform;
    private readonly IGroup<GameEntity> viewGroup;

    public AddViewSystem(Contexts contexts) : base(contexts.game)
    {
        context = contexts.game;
        viewGroup = contexts.game.GetGroup(GameMatcher
            .AllOf(GameMatcher.ViewLink)
            .NoneOf(GameMatcher.Poolable));
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Asset.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        if (!entity.hasAsset)
        {
            Debug.Log("Triggered by adding asset but doesn't have asset");
        }
        
        return !entity.isPoolable && entity.hasAsset;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            GameObject prefab = Resources.Load<GameObject>(entity.asset.name);
            GameObject viewObject = null;

            try
            {
                // Resources.Load returns null for a missing asset and Instantiate throws on null;
                // the catch logs the name and viewObject stays null, so the entity is skipped and
                // gets no ViewLink.
                viewObject = Object.Instantiate(prefab);
            }
            catch (System.Exception)
            {
                Debug.LogError("Cannot instantiate asset from resources: " + entity.asset.name);
            }
            
            if (viewObject == null)
            {
                continue;
            }
            
            // Passing false for worldPositionStays keeps the prefab's own local position, rotation
            // and scale relative to the container.
            viewObject.transform.SetParent(viewContainer, false);
            entity.AddViewLink(viewObject.GetComponent<ViewLinks>());
            ViewLinksCheck.CheckViewLink(entity.viewLink.ViewLinkGameObject, entity);

            viewObject.Link(entity, context);
        }
    }

    public void TearDown()
    {
        foreach (var entity in viewGroup.GetEntities())
        {
            ViewLinksCheck.UnlinkViewLinks(entity);
        }
    }
}
