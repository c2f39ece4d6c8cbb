/*
 * Maps integer usage slots to one Unity transform each and refuses a second registration for a
 * slot that is taken.
 */
using System;
using System.Collections.Generic;

namespace VelvoVik.Core.Service.Transform
{
    public class TransformRegistry : ITransformService, ISharedService
    {
        private readonly Dictionary<int, UnityEngine.Transform> elements = new Dictionary<int, UnityEngine.Transform>();

        public void Register(UnityEngine.Transform transform, int usageIndex)
        {
            if (elements.ContainsKey(usageIndex))
            {
                // On a duplicate slot, the existing entry is kept and an ArgumentException is
                // raised.
                throw new ArgumentException(string.Format("TransformUsage type {0} already registered.", usageIndex));
            }

            elements[usageIndex] = transform;
        }

        public void Unregister(UnityEngine.Transform transform, int usageIndex)
        {
            UnityEngine.Transform found;

            if (elements.TryGetValue(usageIndex, out found))
            {
                // Only the transform that owns the slot can clear it. A call from any other
                // transform leaves the entry as it is.
                if (found == transform)
                {
                    elements.Remove(usageIndex);
                }
            }
        }

        public UnityEngine.Transform Get(int usageIndex)
        {
            UnityEngine.Transform result;
            // TryGetValue leaves result null for an unknown slot, so callers get null rather than
            // an exception.
            elements.TryGetValue(usageIndex, out result);
            return result;
        }

        public T Get<T>(int usageIndex) where T : UnityEngine.Transform
        {
            // The as cast yields null both for an empty slot and for a transform of another type.
            return Get(usageIndex) as T;
        }
    }
}
