/*
 * Keyed object pool: released items wait in a per-key queue, and Get reuses them first, calling an
 * allocator only when that queue is empty. Subclasses decide in Release how an item maps back to
 * its key and hand it to ReturnToPool. Allocate pre-fills a key by creating items and passing them
 * through Release.
 */
using System;
using System.Collections.Generic;

namespace VelvoVik.Core.Utilities.Pool 
{
    public abstract class BaseObjectPool<KeyType, BaseType>
    {
        public delegate BaseType Allocator(KeyType key);

        protected Allocator defaultAllocator;

        public abstract BaseType DefaultAllocator(KeyType key);
        public abstract void Release(BaseType item);

        readonly Dictionary<KeyType, Queue<BaseType>> items = new Dictionary<KeyType, Queue<BaseType>>();

        public BaseObjectPool() 
        {
            // Wrapped in a lambda so the abstract DefaultAllocator is called only when an item is
            // needed, not during construction.
            defaultAllocator = (key) => DefaultAllocator(key);
        }

        public BaseObjectPool(Allocator defaultAllocator) 
        {
            this.defaultAllocator = defaultAllocator;
        }

        public int Count(KeyType key) 
        {
            return items.ContainsKey(key) ? items[key].Count : 0;
        }

        public void Allocate(KeyType key, int count) 
        {
            var allocator = defaultAllocator;
            Allocate(key, count, allocator);
        }

        public void Allocate(KeyType key, int count, Allocator allocator) 
        {
            // Only the shortfall is created: count 5 with 2 pooled makes 3, and no items are made
            // when the pool already holds count or more.
            var totalRequired = count - Count(key);
            for (var i = 0; i < totalRequired; i++) 
            {
                Release(allocator(key));
            }
        }

        public virtual void Clear() 
        {
            items.Clear();
        }

        public BaseType Get(KeyType key) 
        {
            var allocator = defaultAllocator;
            return Get(key, allocator);
        }

        public BaseType Get(KeyType key, Allocator allocator) 
        {
            Queue<BaseType> definedTypeItems;
            if (items.TryGetValue(key, out definedTypeItems) && definedTypeItems.Count > 0) 
            {
                // Queues give first-released, first-reused order.
                return definedTypeItems.Dequeue();
            }

            return allocator(key);
        }

        protected void ReturnToPool(KeyType key, BaseType item) 
        {
            if (!items.ContainsKey(key)) 
            {
                items.Add(key, new Queue<BaseType>());
            }

            // An item already waiting in the queue is not added a second time.
            if (!items[key].Contains(item)) 
            {
                items[key].Enqueue(item);
            }
        }
    }
}
