/*
 * Declares an attribute that assigns components to the context named "VariableFramerate".
 */
using Entitas.CodeGeneration.Attributes;

public sealed class VariableFramerateAttribute : ContextAttribute {
    public VariableFramerateAttribute() : base("VariableFramerate") {
    }
}
