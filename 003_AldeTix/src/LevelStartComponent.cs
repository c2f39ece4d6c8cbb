/*
 * State-context component carrying one integer level number per entity.
 */
using Entitas;

[StateAttribute]
public sealed class LevelStartComponent : IComponent {
	public int levelNumber;
}
