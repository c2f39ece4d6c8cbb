using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Zenject;

using VelvoVik.Core.Component.DI;
using VelvoVik.Core.Model;
using VelvoVik.Core.Service;

namespace VelvoVik.Core.Utilities.Factory
{
    /// <summary>
    /// Asset listing definitions; creating a type loads the definition's prefab through the asset
    /// service and instantiates it with its dependencies injected.
    /// </summary>
    public abstract class ScriptableFactory<BaseType, DefinitionType> : ScriptableObject, IEnumerable<DefinitionType>
        where DefinitionType : IGameObjectDefinition<BaseType>
    {
        [SerializeField]
        private DefinitionType[] definitions;

        [Inject]
        private IAssetService assets;

        [Inject]
        protected IInjectingFactory Factory { get; private set; }

        protected IEnumerable<DefinitionType> DefinitionsMap
        {
            get { return definitions ?? Enumerable.Empty<DefinitionType>(); }
        }

        /// <summary>
        /// The future holds null when the type has no definition or its prefab does not load.
        /// </summary>
        public virtual Future<GameObject> CreateByType(BaseType type)
        {
            Future<GameObject> result = new Future<GameObject>();
            DefinitionType definition = GetDefinitionByType(type);
            if (definition == null)
            {
                result.Value = null;
                return result;
            }

            assets.Load<GameObject>(definition.Prefab.Name).WithValue(prefab =>
            {
                result.Value = prefab != null ? InstantiatePrefab(prefab) : null;
            });
            return result;
        }

        /// <summary>
        /// The first definition of the type, or null (default) when there is none.
        /// </summary>
        public DefinitionType GetDefinitionByType(BaseType type)
        {
            return DefinitionsMap.FirstOrDefault(definition => EqualityComparer<BaseType>.Default.Equals(definition.Type, type));
        }

        public IEnumerator<DefinitionType> GetEnumerator()
        {
            return DefinitionsMap.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        protected virtual GameObject InstantiatePrefab(GameObject asset)
        {
            return Factory.Create(asset);
        }
    }
}
