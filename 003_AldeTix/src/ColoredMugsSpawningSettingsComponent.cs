/*
 * Unique Game-context settings: an allow switch, a float chance, colour weights, and a spawned
 * count with its limit.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine.UI;

[Game]
[Unique]
public sealed class ColoredMugsSpawningSettingsComponent : IComponent
{
	public bool SpawningAllowed;
	public float SpawningChance;
	public ColorWeight[] ColorWeights;
	public int PlatesSpawned;
	public int PlatesSpawnedLimit;
}
