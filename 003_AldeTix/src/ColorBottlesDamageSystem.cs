/*
 * Applies Damage entities aimed at colour-bottle owners found through OwnerId, with at most one
 * hit per owner in a batch. Each owner keeps the set of damage source ids it has already taken. A
 * hit counts only if it brings a new source id or contains source id 0. A counted hit removes the
 * colour named by ColorBottlesDamageSources if the owner still has it, and otherwise the last
 * colour in the list. After the batch, owners with no colours left are destroyed together with
 * every entity that names them as owner.
 */
using System.Linq;
using Entitas;
using AldeTix;
using System.Collections.Generic;

public class ColorBottlesDamageSystem : ReactiveSystem<GameEntity> {

	readonly GameContext gameContext;
	/// <summary>
	/// Owners hit in the current batch; it is cleared on each Execute and used both to refuse a
	/// second hit and to find owners to destroy.
	/// </summary>
	readonly List<GameEntity> damagedBottlesList = new List<GameEntity>();

	public ColorBottlesDamageSystem(Contexts contexts) : base(contexts.game) {
		gameContext = contexts.game;
	}

	protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
		return context.CreateCollector(GameMatcher.Damage);
	}

	protected override bool Filter(GameEntity entity) {
		// The owner is looked up by id, and only owners with ColorBottles are handled here.
		return entity.hasDamage && entity.hasOwnerId && gameContext.GetEntityWithId(entity.ownerId.Id).hasColorBottles;
	}

	protected override void Execute(List<GameEntity> entities) {
		damagedBottlesList.Clear();
		foreach (GameEntity damageEnt in entities) {
			// Cleared on every damage entity in the batch, including those that end up discarded.
			damageEnt.isToBeDamaged = false;
			GameEntity owner = gameContext.GetEntityWithId(damageEnt.ownerId.Id);
			if (damagedBottlesList.Contains(owner)) {
				RemoveDamagesFromEntity(damageEnt);
				continue;
			}
			if (!owner.hasDamageSources) {
				owner.AddDamageSources(new HashSet<int>());
			}			
			// For an owner holding {1,2}, damage sources {2,3} give [3], so the hit counts and the
			// owner's set becomes {1,2,3}. Sources {1,2} give an empty list and are discarded
			// unless they contain 0.
			List<int> differentSources = damageEnt.damageSources.SourcesIds.Except(owner.damageSources.SourcesIds).ToList();
			if (differentSources.Count == 0 && (!damageEnt.hasDamageSources || !damageEnt.damageSources.SourcesIds.Contains(0))) {
				RemoveDamagesFromEntity(damageEnt);
				continue;
			}
			owner.damageSources.SourcesIds.UnionWith(differentSources);
			damagedBottlesList.Add(owner);
			if (damageEnt.hasColorBottlesDamageSources) {
				TokenColorId damageColor = damageEnt.colorBottlesDamageSources.DamageColorId;
				// A named colour the owner no longer holds still uses up the owner's hit and
				// records the source, but removes nothing.
				if (owner.colorBottles.ColorIds.Contains(damageColor)) {
					DealDamage(owner, damageColor);
				}
			} else {
				TokenColorId lastTokenColor = owner.colorBottles.ColorIds.Last();
				DealDamage(owner, lastTokenColor);				
			}
			RemoveDamagesFromEntity(damageEnt);
		}
		DestroyTokensWithoutColorsLeft();
	}

	/// <summary>
	/// Updates the view first, then removes one occurrence from the same list instance and calls
	/// Replace so that the colour change is raised.
	/// </summary>
	static void DealDamage(GameEntity owner, TokenColorId damageColor) {
		owner.colorBottlesView.Component.DamageView(damageColor);
		List<TokenColorId> list = owner.colorBottles.ColorIds;
		list.Remove(damageColor);
		owner.ReplaceColorBottles(list);
		owner.AddColorBottlesRemovedColor(damageColor);
	}

	void DestroyTokensWithoutColorsLeft() {
		foreach (GameEntity bottle in damagedBottlesList) {
			if (bottle.colorBottles.ColorIds.Count == 0) {
				DestroyMainEntAndTokens(bottle);
			}
		}
	}

	static void RemoveDamagesFromEntity(GameEntity e) {
		e.RemoveDamageSources();
		if (e.hasColorBottlesDamageSources) {
			e.RemoveColorBottlesDamageSources();
		}
	}

	void DestroyMainEntAndTokens(GameEntity damagedBottlesToken) {
		damagedBottlesToken.isDestroyed = true;
		// Scans every entity with OwnerId and marks those pointing at this owner's id.
		var tokens = gameContext.GetGroup(GameMatcher.OwnerId).GetEntities();
		foreach (GameEntity token in tokens) {
			if (token.ownerId.Id == damagedBottlesToken.id.Id) {
				token.isDestroyed = true;
			}
		}
	}	
}
