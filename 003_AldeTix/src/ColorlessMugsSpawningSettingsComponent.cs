/*
 * Unique Game-context settings: an allow switch, a float chance, and a spawned count with its
 * limit.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game]
[Unique]
public sealed class ColorlessMugsSpawningSettingsComponent : IComponent
{
    public bool SpawningAllowed;
    public float SpawningChance;
    public int PlatesSpawned;
    public int PlatesSpawnedLimit;
}
