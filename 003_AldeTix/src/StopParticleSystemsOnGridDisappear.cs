/*
 * When any game entity gains the StopParticlesOnGridDisappearSystem component, stops every
 * particle system held by every entity in the ParticleSystemsArray group.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class StopParticleSystemsOnGridDisappear : ReactiveSystem<GameEntity>
{
	private IGroup<GameEntity> particleSystemArrayGroup;
	
	public StopParticleSystemsOnGridDisappear(Contexts contexts) : base(contexts.game)
	{
		particleSystemArrayGroup = contexts.game.GetGroup(GameMatcher.ParticleSystemsArray);
	}

	protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
	{
		return context.CreateCollector(GameMatcher.StopParticlesOnGridDisappearSystem);
	}

	protected override bool Filter(GameEntity entity)
	{
		return true;
	}

	protected override void Execute(List<GameEntity> entities)
	{
		// The collected entities only trigger the work. The live group is walked once per batch,
		// and the trigger entities are not destroyed.
		foreach (var particleSystemsArrayEntity in particleSystemArrayGroup)
		{
			foreach (var particleSystem in particleSystemsArrayEntity.particleSystemsArray.Component.ParticleSystems)
			{
				particleSystem.Stop();
			}
		}
	}
}
