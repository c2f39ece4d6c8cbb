/*
 * Unique Game-context component wrapping a single IngredientsOnLevelSetup reference.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game]
[Unique]
public sealed class IngredientsOnLevelSetupComponent : IComponent
{
    public IngredientsOnLevelSetup IngredientsOnLevelSetup;
}
