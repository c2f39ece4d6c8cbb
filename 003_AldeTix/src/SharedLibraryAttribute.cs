/// <summary>
/// Tags a component type for the Entitas context named "SharedLibrary".
/// </summary>
public sealed class SharedLibraryAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute {

    public SharedLibraryAttribute() : base("SharedLibrary") {}
}
