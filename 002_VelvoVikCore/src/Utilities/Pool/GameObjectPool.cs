/*
 * Pool of GameObject instances keyed by their prefab. Every allocator it uses is wrapped so each
 * new instance is recorded with its prefab in allocated. Release looks the prefab up there, so
 * only instances this pool made can be returned. DestroyAll destroys every recorded instance and
 * empties both the queues and the record.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace VelvoVik.Core.Utilities.Pool 
{
    public sealed class GameObjectPool : BaseObjectPool<GameObject, GameObject>
    {
        /// <summary>
        /// Maps each created instance to the prefab it came from.
        /// </summary>
        readonly Dictionary<GameObject, GameObject> allocated = new Dictionary<GameObject, GameObject>();

        public GameObjectPool() 
        {
            WrapAllocator();
        }

        public GameObjectPool(Allocator defaultAllocator) : base(defaultAllocator) 
        {
            WrapAllocator();
        }

        public override GameObject DefaultAllocator(GameObject key)
        {
            return UnityEngine.Object.Instantiate(key);
        }

        /// <summary>
        /// These methods hide rather than override the base ones, so the wrapping applies only when
        /// called through a GameObjectPool-typed reference.
        /// </summary>
        public new void Allocate(GameObject key, int count, Allocator allocator)
        {
            // Explicit allocators are wrapped too, so their instances can be released.
            base.Allocate(key, count, (k) => AllocatorWrapper(k, allocator));
        }

        public new GameObject Get(GameObject key, Allocator allocator)
        {
            return base.Get(key, (k) => AllocatorWrapper(k, allocator));
        }

        public override void Release(GameObject item)
        {
            GameObject key;
            if (!allocated.TryGetValue(item, out key))
            {
                throw new ArgumentException("Trying to release an item not allocated by this pool:" + item.name);
            }
            ReturnToPool(key, item);
        }

        public override void Clear()
        {
            base.Clear();
            allocated.Clear();
        }

        public void DestroyAll()
        {
            // Includes instances still handed out, not only those waiting in the pool.
            foreach (var item in allocated.Keys) 
            {
                UnityEngine.Object.Destroy(item);
            }
            Clear();
        }

        void WrapAllocator()
        {
            var oldDefaultAllocator = defaultAllocator;
            defaultAllocator = (key) => AllocatorWrapper(key, oldDefaultAllocator);
        }

        GameObject AllocatorWrapper(GameObject key, Allocator allocator)
        {
            var result = allocator(key);
            // Dictionary.Add throws if an allocator returns an instance that is already recorded.
            allocated.Add(result, key);
            return result;
        }
    }
}
