/*
 * Supplies view GameObjects for entities that gain Poolable. It reuses instances kept per asset
 * name in the context's pool container, and loads a fresh prefab from Resources when that name's
 * stack is missing or empty. Initialize installs an empty pool dictionary. Execute pops or creates
 * a ViewLinks, attaches it as the entity's ViewLink, sets ResetPoolable and parents it under a
 * shared "Pool" transform. RemovePooledViewSystem pushes views back into the same dictionary, and
 * TearDown unlinks the views of entities that still have both ViewLink and Poolable.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.Unity;
using UnityEngine;
using ViewLinking;

public sealed class AddPoolableViewSystem : ReactiveSystem<GameEntity>, IInitializeSystem, ITearDownSystem
{
    private readonly GameContext gameContext;
    private readonly IGroup<GameEntity> viewGroup;
    /// <summary>
    /// Created in the field initializer, so constructing the system already adds a GameObject named
    /// "Pool" to the scene.
    /// </summary>
    private readonly Transform poolableContainer = new GameObject("Pool").transform;

    public AddPoolableViewSystem(Contexts contexts) : base(contexts.game) 
    {
        gameContext = contexts.game;
        viewGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.ViewLink, GameMatcher.Poolable));
    }

    public void Initialize()
    {
        // Replacing rather than keeping an existing container means a second Initialize starts
        // with empty pools and drops any stacked views.
        if (gameContext.hasPoolContainer)
        {
            gameContext.ReplacePoolContainer(new Dictionary<string, Stack<ViewLinks>>());
        }
        else
        {
            gameContext.SetPoolContainer(new Dictionary<string, Stack<ViewLinks>>());
        }
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Poolable.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Entities without Asset have no name to look up in the pool or in Resources, so they are
        // skipped.
        return entity.hasAsset;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {

            var viewComponent = GetFromPool(e.asset.name);

            if (viewComponent == null) {
                Debug.LogError("AddPoolableViewSystem: GameObject found in pool does not exist!");
                continue;
            }

            e.AddViewLink(viewComponent);

            ViewLinksCheck.CheckViewLink(e.viewLink.ViewLinkGameObject, e);

            // ResetPoolableViewSystem reacts to this flag, because a reused view may still carry
            // scale, colour or tweens from its previous entity.
            e.isResetPoolable = true;

            // Passing false keeps the view's local transform values instead of its world position.
            viewComponent.transform.SetParent(poolableContainer, false);
            viewComponent.gameObject.Link(e, gameContext);
        }
    }

    /// <summary>
    /// Pops the newest view stored under this name. For example, a "Token" stack holding 2 views
    /// returns one and keeps 1; a missing or empty stack falls through to a new instance.
    /// </summary>
    private ViewLinks GetFromPool(string name) {
        var pools = gameContext.poolContainer.Pools;

        if (pools.ContainsKey(name)) {
            var pool = pools[name];

            if (pool.Count > 0) {
                var go = pool.Pop();
                // RemovePooledViewSystem deactivates views when it stores them, so they are
                // reactivated here.
                go.gameObject.SetActive(true);

                return go;
            }
        }

        var prefab = Resources.Load<GameObject>(name);

        if (prefab == null)
        {
            Debug.LogError("Asset is null. Name: " + name);
            return null;
        }

        var instanceGo = Object.Instantiate(prefab);
        // A prefab without ViewLinks yields null here, and Execute then logs an error and skips
        // the entity.
        return instanceGo.GetComponent<ViewLinks>();
    }

    public void TearDown()
    {
        foreach (var entity in viewGroup.GetEntities()) {
            ViewLinksCheck.UnlinkViewLinks(entity);
        }
    }   
}
