using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;
using TypeSafe;
 
public sealed partial class SRResources {
    
    public sealed partial class DiscoveryIcons {
        
        /// <summary>
        /// Returns this group's own entries as the shared list, not a copy. No child groups are
        /// merged in here.
        /// </summary>
        public static IList<IResource> GetContents() {
            return __ts_internal_resources;
        }
        
        /// <summary>
        /// Builds the flattened list on the first call and keeps it. Every later call returns that
        /// same list instance.
        /// </summary>
        public static IList<IResource> GetContentsRecursive() {
            // The null check is the only guard on the cache. Once the cache is set, it is never
            // rebuilt for the rest of the run.
            if (__ts_internal_recursiveLookupCache != null) {
               return __ts_internal_recursiveLookupCache; 
            }
            List<IResource> x = new List<IResource>();
            // This group merges no child groups, so the recursive list holds the same entries as
            // GetContents, in the same order.
            x.AddRange(GetContents());
            __ts_internal_recursiveLookupCache = x;
            return __ts_internal_recursiveLookupCache;
        }
        
        /// <summary>
        /// Provides typed references to the resources of the children resource groups if <see cref="TResource"/> inherits from Object
        /// </summary>
        public static List<Resource<TResource>> GetContents<TResource>()  where TResource : UnityEngine.Object {
            // Keeps only the entries whose asset type matches TResource. It works from the direct
            // contents only.
            return TypeSafeUtil.GetResourcesOfType<TResource>(GetContents());
        }
        /// <summary>
        /// Provides typed references to the resources of the children resource groups if <see cref="TResource"/> inherits from Object
        /// </summary>
        public static List<Resource<TResource>> GetContentsRecursive<TResource>()  where TResource : UnityEngine.Object {
            // Filters the flattened list by type. The first call fills the recursive cache if it
            // is still empty.
            return TypeSafeUtil.GetResourcesOfType<TResource>(GetContentsRecursive());
        }

        /// <summary>
        /// Unloads the the items in this resource group immediately
        /// </summary>
        public static void UnloadAll() {
            // Unloads only the direct entries of this group.
            TypeSafeUtil.UnloadAll(GetContents());
        }
        
        /// <summary>
        /// Unloads the the items in this resource group and children immediately
        /// </summary>
        private void UnloadAllRecursive() {
            // Covers the same entries as UnloadAll, because the recursive list adds no children
            // here.
            TypeSafeUtil.UnloadAll(GetContentsRecursive());
        }
    }
}
