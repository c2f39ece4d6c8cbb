/*
 * Handles standard tokens that start collapsing in a match. A token whose collapse creates no
 * powerup is damaged at once. A token that merges into a powerup is drawn above the grid,
 * highlighted and tweened to its collapse's position over the bomb-combine duration. It is damaged
 * only when a delayed action fires after that time.
 */
using DG.Tweening;
using Entitas;
using Selrolor.Helpers;
using System.Collections.Generic;
using UnityEngine;

public class StandardTokenCollapsingSystem : ReactiveSystem<GameEntity>
{
	readonly GameContext gameContext;
	readonly IGroup<GameEntity> collapseGroup;

	public StandardTokenCollapsingSystem(Contexts context) : base(context.game)
	{
		gameContext = context.game;
		collapseGroup = context.game.GetGroup(GameMatcher.Collapse);
	}

	protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
	{
		return context.CreateCollector(GameMatcher.Collapsing.Added());
	}

	protected override bool Filter(GameEntity entity)
	{
		return entity.isStandardToken;
	}

	protected override void Execute(List<GameEntity> entities)
	{
		foreach (var standardToken in entities)
		{
			if (!CollapseMatchLogic.TokenHasCollapsingWithCreatePowerupValue(standardToken))
			{
				standardToken.AddDamageToToken(-1); //Add to unhandeled damage and destroy
			}
			else
			{
				var collapse = FindCollapseWithToken(standardToken);
				// A collapse without a Position gives no target to tween to, so it takes the same
				// immediate-damage path as a missing collapse.
				if (collapse != null && collapse.hasPosition)
				{
					MoveRenderersAboveGrid(standardToken);
					AddHighlightUnderToken(standardToken);
					float tweenTime = SettingsService.TokenOptions.BombCombineDuration;
					
					standardToken.viewLink.ViewLinkGameObject.gameObject.transform.DOMove(new Vector2(collapse.position.Pos.x, collapse.position.Pos.y), tweenTime)
							.SetEase(SettingsService.TokenOptions.CombineAnimationCurve);

					// A separate entity holds the delayed action; after tweenTime the callback
					// damages the token and marks this holder destroyed so it does not remain.
					var delayEnt = gameContext.CreateEntity();
					var tokenToDestroy = standardToken;
					delayEnt.AddDelayedAction(tweenTime, delayEnt, entity =>
						{
							tokenToDestroy.AddDamageToToken(-1);
							delayEnt.isDestroyed = true;
						});
				}
				else
				{ // if for some reason we don't find the collapse just destroy
					Debug.LogError("Didn't find collapse for token that goes for bomb creation!");
					standardToken.AddDamageToToken(-1);
				}
			}
		}
	}

	void AddHighlightUnderToken(GameEntity gameEntity)
	{
		gameContext.CreateCombineIntoPowerupHighlightEffect(gameEntity.id.Id);
	}

	/// <summary>
	/// Scans every Collapse entity and its token list, comparing by reference, and returns the
	/// first collapse that contains the token, or null.
	/// </summary>
	GameEntity FindCollapseWithToken(GameEntity gameEntity)
	{
		var collapsingEntities = collapseGroup.GetEntities();
		for (int i = 0; i < collapsingEntities.Length; i++)
		{
			for (int j = 0; j < collapsingEntities[i].collapse.Tokens.Count; j++)
			{
				if (collapsingEntities[i].collapse.Tokens[j] == gameEntity)
				{
					return collapsingEntities[i];
				}
			}
		}

		return null;
	}

	void MoveRenderersAboveGrid(GameEntity gameEntity)
	{
		gameEntity.viewLinkSortingGroup.Component.sortingOrder = 20;
	}
}
