/// <summary>
/// Tags component types for the Entitas context registered under the name Game.
/// </summary>
public sealed class GameAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute {
    public GameAttribute() : base ("Game") {
    }
}
