using UnityEngine;
using VelvoVik.Core.Utilities;

namespace VelvoVik.Core.Model
{
    /// <summary>
    /// A minimal data interface for defining a `GameObject` instance.  Useful when using
    /// prefabs where it is likely that multiple variations of the prefab will have different
    /// sprites, color, size, position, etc; however, all of them will use the same "build"
    /// or underlying GameObject components.
    ///    
    /// Use: Frameworks that implement an interface variant of this class can be combined with
    /// a factory or similar object to instantiate instances of prefab based on this data.
    ///    
    /// Example: Cards in a card game. There is one base "Card" prefab with
    /// associated scripts, however, each card has different artwork, type, and attributes.
    /// In this case a data class could be created that includes a Sprite field for artwork,
    /// and a reference to the prefab that should be used to create a new instance of the card.
    /// Create definitions for each card, and then create instances provided the definition.
    ///    
    /// Tip: Use in conjuction with IFactory implementations to create a set of factory
    /// methods for programmatic generation of defined objects.
    /// 
    /// </summary>
	public interface IGameObjectDefinition <out DefinitionEnumType>
    {
        /// <summary>
        /// Covariant on the type, so a definition of a derived type fits a base-typed consumer.
        /// </summary>
        DefinitionEnumType Type {get;}
        /// <summary>
        /// A weak reference holds the guid and name needed to load the prefab, not the prefab
        /// itself.
        /// </summary>
        WeakReference Prefab {get;}
	}
}
