/*
 * Declares an attribute that assigns components to the context named "State".
 */
using Entitas.CodeGeneration.Attributes;

public sealed class StateAttribute : ContextAttribute {
    public StateAttribute() : base("State") {
    }
}
