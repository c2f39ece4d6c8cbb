// Stand-in for TypeSafe (the runtime behind the generated SRResources*, SRScenes, SRLayers,
// SRSortingLayers): resources loaded through UnityEngine.Resources by their path, scenes, layers.
using System.Collections.Generic;

namespace TypeSafe
{
    public interface IResource
    {
        void Unload();
    }

    public class Resource<T> : IResource where T : UnityEngine.Object
    {
        private readonly string name;
        private readonly string path;
        private T loaded;

        public Resource(string name, string path)
        {
            this.name = name;
            this.path = path;
        }

        public string Name { get { return name; } }
        public string Path { get { return path; } }

        public T Load()
        {
            if (loaded == null)
            {
                loaded = UnityEngine.Resources.Load<T>(path);
            }
            return loaded;
        }

        public void Unload()
        {
            if (loaded != null)
            {
                UnityEngine.Resources.UnloadAsset(loaded);
                loaded = null;
            }
        }

        public static implicit operator T(Resource<T> resource)
        {
            return resource == null ? null : resource.Load();
        }
    }

    /// <summary>A folder of resources.</summary>
    public class ResourceFolder<T> where T : UnityEngine.Object
    {
    }

    public class PrefabResource : Resource<UnityEngine.GameObject>
    {
        public PrefabResource(string name, string path) : base(name, path)
        {
        }
    }

    public static class TypeSafeUtil
    {
        public static List<Resource<T>> GetResourcesOfType<T>(IList<IResource> resources) where T : UnityEngine.Object
        {
            var result = new List<Resource<T>>();
            foreach (var resource in resources)
            {
                var typed = resource as Resource<T>;
                if (typed != null)
                {
                    result.Add(typed);
                }
            }
            return result;
        }

        public static void UnloadAll(IList<IResource> resources)
        {
            foreach (var resource in resources)
            {
                resource.Unload();
            }
        }
    }

    public class Scene
    {
        public readonly string name;
        public readonly int index;

        public Scene(string name, int index)
        {
            this.name = name;
            this.index = index;
        }

        public static explicit operator int(Scene scene)
        {
            return scene.index;
        }
    }

    public class Layer
    {
        public readonly string name;
        public readonly int index;

        public Layer(string name, int index)
        {
            this.name = name;
            this.index = index;
        }
    }

    public class SortingLayer
    {
        public readonly string name;
        public readonly int id;

        public SortingLayer(string name, int id)
        {
            this.name = name;
            this.id = id;
        }
    }
}
