/*
 * Creates game objects by type through one pool, loading each type's prefab once and caching the
 * pending load. CreateByType returns a Future that resolves to an active pooled instance when the
 * prefab arrives, or to null if the load yields none. Release hands an instance back to the same
 * pool, and DestroyAll destroys everything the pool made.
 */
using System.Collections.Generic;
using UnityEngine;

using Zenject;

using VelvoVik.Core.Model;
using VelvoVik.Core.Service;
using VelvoVik.Core.Utilities.Pool;

namespace VelvoVik.Core.Utilities.Factory 
{
    public abstract class PooledFactory<BaseType, DefinitionType> : ScriptableFactory<BaseType, DefinitionType>
    where DefinitionType : IGameObjectDefinition<BaseType>
    {
        [Inject]
        private DiContainer container;
        [Inject]
        private IAssetService assetService;

        private GameObjectPool pool;
        /// <summary>
        /// Per-type cache of prefab loads, so later requests for a type reuse the same pending or
        /// finished Future instead of loading again.
        /// </summary>
        private readonly Dictionary<BaseType, Future<GameObject>> prefabs = new Dictionary<BaseType, Future<GameObject>>();
    
        public override Future<GameObject> CreateByType(BaseType type)
        {
            DefinitionType definition = GetDefinitionByType(type);
            Future<GameObject> result = new Future<GameObject>();

            if (!prefabs.ContainsKey(type)) 
            {
                prefabs.Add(type, assetService.Load<GameObject>(definition.Prefab.Name));
            }

            // Runs at once if the prefab is already loaded, otherwise when its load completes.
            prefabs[type].WithValue((prefab) => 
            {
                if (prefab != null) 
                {
                    result.Value = pool.Get(prefab);
                    result.Value.SetActive(true);
                }
                else 
                {
                    result.Value = null;
                }
            });

            return result;
        }

        public void Release(GameObject instance) 
        {
            // Detached and deactivated before pooling so a reused instance does not stay under its
            // previous parent or remain active.
            instance.transform.SetParent(null);
            instance.SetActive(false);
            pool.Release(instance);
        }

        public void DestroyAll()
        {
            pool.DestroyAll();
        }

        /// <summary>
        /// The pool is created here, so CreateByType, Release and DestroyAll depend on OnEnable
        /// having run first.
        /// </summary>
        void OnEnable() 
        {
            pool = new GameObjectPool(Allocate);
        }

        /// <summary>
        /// Allocator handed to the pool: instantiates the prefab, runs dependency injection on it,
        /// and tags its name.
        /// </summary>
        GameObject Allocate(GameObject prefab) 
        {
            GameObject instance = pool.DefaultAllocator(prefab);
            container.InjectGameObject(instance);
            instance.name = string.Format("{0} (Pooled)", instance.name);
            return instance;
        }
    }
}
