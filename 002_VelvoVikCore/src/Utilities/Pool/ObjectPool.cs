/*
 * Pool of T instances keyed by runtime Type, so each subclass of T gets its own queue. Release
 * keys an item by item.GetType() and Get<U> looks up typeof(U), so an item is reused only for its
 * exact type. New items come from Activator.CreateInstance unless another allocator is given.
 */
using System;
using VelvoVik.Core.Utilities;

namespace VelvoVik.Core.Utilities.Pool 
{
    public sealed class ObjectPool<T> : BaseObjectPool<Type, T>
    {
        public ObjectPool()
        {
        }

        public ObjectPool(Allocator defaultAllocator) : base(defaultAllocator)
        {
        }

        public int Count<DerivedType>() where DerivedType : T
        {
            return Count(typeof(DerivedType));
        }

        public void Allocate<DerivedType>(int count) where DerivedType : T
        {
            Allocate(typeof(DerivedType), count);
        }

        public void Allocate<DerivedType>(int count, Allocator allocator) where DerivedType : T
        {
            Allocate(typeof(DerivedType), count, allocator);
        }

        public T Get()
        {
            return Get(typeof(T));
        }

        public U Get<U>() where U : T
        {
            return Get<U>(typeof(U));
        }

        public DerivedType Get<DerivedType>(Type key) where DerivedType : T
        {
            // DefaultAllocator<DerivedType> goes back through Get(key), which at that point finds
            // the queue empty and falls through to the pool's default allocator.
            Func<Type, DerivedType> defaultAllocator = DefaultAllocator<DerivedType>;
            return Get(key, defaultAllocator);
        }

        public DerivedType Get<DerivedType>(Type key, Func<Type, DerivedType> allocator) where DerivedType : T
        {
            Allocator wrappedAllocator = (k) => allocator(k);
            // The cast through object turns the pooled T into DerivedType and throws if the item
            // is not one.
            return (DerivedType)(object)Get(key, wrappedAllocator);
        }
        
        public override T DefaultAllocator(Type key)
        {
            // Throws if key has no public parameterless constructor or does not produce a T.
            return (T) Activator.CreateInstance(key);
        }

        public DerivedType DefaultAllocator<DerivedType>(Type key) where DerivedType : T
        {
            return (DerivedType) (object) Get(key);
        }

        public override void Release(T item)
        {
            ReturnToPool(item.GetType(), item);
        }
    }
}
