/*
 * When an entity gains GoalCollectEffect, this system gets the goal sprite for its target and
 * colour from TokenSpriteService and fires the static OnGoalSet event with that sprite and the
 * component. It then marks the entity Destroyed, so these entities act as one-shot messages.
 */
using System.Collections.Generic;
using Entitas;
using Selrolor.Helpers;
using UnityEngine;
using AldeTix.Services;

public class FireGoalSparklesSystem : ReactiveSystem<GameEntity> {

    /// <summary>
    /// Static, so every listener receives events from any instance of the system.
    /// </summary>
    public static GenericAction<Sprite, GoalCollectEffectComponent> OnGoalSet;

	public FireGoalSparklesSystem(Contexts context) : base(context.game) {	}

	protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
		return context.CreateCollector(GameMatcher.GoalCollectEffect.Added());
	}

	protected override bool Filter(GameEntity entity) {
		// The component can be removed between collection and Execute; such entities are logged as
		// a warning and then dropped.
		if (! entity.hasGoalCollectEffect) {
			Debug.LogWarning("Entity does not have goal collect effect, but it should (view only)");
		}
			
		return entity.hasGoalCollectEffect;

	}

	protected override void Execute(List<GameEntity> entities) {
		TokenSpriteService tokSprSer = ServiceRegistry.Get<TokenSpriteService> ();

		foreach (var entity in entities) {
            OnGoalSet.Fire(tokSprSer.GetGoalSprite(entity.goalCollectEffect.Target,(TokenColorId)entity.goalCollectEffect.Color), entity.goalCollectEffect);
			entity.isDestroyed = true;
		}
	}
}
