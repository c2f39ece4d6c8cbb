/*
 * Game-context component holding one integer, TurnLimitToSpawn, per entity.
 */
using Entitas;

[Game]
public sealed class IngredientSpawnerComponent : IComponent
{
    public int TurnLimitToSpawn;
}
