/*
 * Rotates a line-killer view once its animator link is added. Left and Right get a 90 degree turn
 * around z, and any other direction gets zero rotation.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class FireLineKillerParticlesSystem : ReactiveSystem<GameEntity>
{
    public FireLineKillerParticlesSystem(Contexts contexts) : base(contexts.game)
    {
       
    }

	protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
		return context.CreateCollector(GameMatcher.ViewLinkAnimator.Added());
	}

	protected override bool Filter(GameEntity entity) {
		// The trigger is the animator link, but Execute also reads ViewLink and
		// LineKillerViewEffect; only the latter is checked here.
		return entity.hasLineKillerViewEffect;
	}

	protected override void Execute(List<GameEntity> entities) {
		foreach (var entity in entities) {
			entity.viewLink.ViewLinkGameObject.transform.eulerAngles =entity.lineKillerViewEffect.Direction == Direction.Left || entity.lineKillerViewEffect.Direction == Direction.Right ? new Vector3(0, 0, 90) :  Vector3.zero;
		}		
	}
}
