/*
 * Game-context component declared with no fields, so it acts as a flag.
 */
using Entitas;

[Game]
public sealed class IngredientColorComponent : IComponent
{

}
