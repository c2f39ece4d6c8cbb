// Stand-in for the Entitas code generator's attributes (Entitas.CodeGeneration.Attributes). They only
// mark components for the generator, whose output the game ships; at run time Contexts looks up
// PostConstructor to run its index setup.
using System;

namespace Entitas.CodeGeneration.Attributes
{
    /// <summary>Base of the per-context attributes (Game, State, Input...): names the context a component belongs to.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Struct | AttributeTargets.Enum, AllowMultiple = true)]
    public class ContextAttribute : Attribute
    {
        public readonly string contextName;

        public ContextAttribute(string contextName)
        {
            this.contextName = contextName;
        }
    }

    /// <summary>The context holds at most one entity with this component.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Struct)]
    public class UniqueAttribute : Attribute
    {
    }

    public enum EventTarget
    {
        Any,
        Self
    }

    public enum EventType
    {
        Added,
        Removed
    }

    /// <summary>Listeners are told when the component is added (or removed).</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Struct, AllowMultiple = true)]
    public class EventAttribute : Attribute
    {
        public readonly EventTarget eventTarget;
        public readonly EventType eventType;
        public readonly int priority;

        public EventAttribute(EventTarget eventTarget, EventType eventType = EventType.Added, int priority = 0)
        {
            this.eventTarget = eventTarget;
            this.eventType = eventType;
            this.priority = priority;
        }
    }

    /// <summary>The field is a key of an entity index (many entities per key).</summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class EntityIndexAttribute : Attribute
    {
    }

    /// <summary>The field is a key of a primary entity index (one entity per key).</summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class PrimaryEntityIndexAttribute : Attribute
    {
    }

    /// <summary>The generator leaves this component alone (optionally still generating its index).</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Struct | AttributeTargets.Enum)]
    public class DontGenerateAttribute : Attribute
    {
        public readonly bool generateIndex;

        public DontGenerateAttribute(bool generateIndex = true)
        {
            this.generateIndex = generateIndex;
        }
    }

    /// <summary>Contexts runs every public method marked with this after it created the contexts.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class PostConstructorAttribute : Attribute
    {
    }
}
