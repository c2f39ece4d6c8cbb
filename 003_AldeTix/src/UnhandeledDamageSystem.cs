/*
 * Clears damage that nothing else consumed: each entity that is given a Damage component loses it
 * along with its ToBeDamaged flag.
 */
using Entitas;
using System.Collections.Generic;

public class UnhandeledDamageSystem : ReactiveSystem<GameEntity>
{
	public UnhandeledDamageSystem(Contexts context) : base(context.game)
	{

	}

	protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
	{
		return context.CreateCollector(GameMatcher.Damage.Added());
	}

	protected override bool Filter(GameEntity entity)
	{
		// This skips entities whose Damage was already removed after being collected.
		return entity.hasDamage;
	}

	protected override void Execute(List<GameEntity> entities)
	{
		foreach (var entity in entities)
		{
			entity.isToBeDamaged = false;
			entity.RemoveDamage();
		}
	}
}
