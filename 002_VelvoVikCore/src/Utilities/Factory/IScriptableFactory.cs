/*
 * Factory over definitions keyed by a base type; it enumerates the definitions, looks one up by
 * type, and creates a GameObject by type, returned as a Future.
 */
using System.Collections;
using System.Collections.Generic;
using VelvoVik.Core.Model;
using UnityEngine;

namespace VelvoVik.Core.Utilities.Factory
{
    public interface IScriptableFactory<BaseType, DefinitionType> : IEnumerable<DefinitionType>
        where DefinitionType : IGameObjectDefinition<BaseType>
    {
        IEnumerable<DefinitionType> DefinitionsMap { get; }

        Future<GameObject> CreateByType(BaseType type);

        DefinitionType GetDefinitionByType(BaseType type);
    }
}
