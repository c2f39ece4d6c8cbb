/*
 * Keeps token views layered by row: when a token gains a position, a sorting group link or the
 * token flag, its sorting order becomes 10 plus its row. A token without its own sorting group
 * passes that order to the owner entity found by its owner id, if that owner has one.
 */
using Entitas;
using UnityEngine;

public class TokenSpriteOrderingSystem : ReactiveSystem<GameEntity>
{
	private GameContext gameContext;

	public TokenSpriteOrderingSystem(Contexts context) : base(context.game)
	{
		gameContext = context.game;
	}

	protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
	{
		return context.CreateCollector(GameMatcher.ViewLinkSortingGroup.Added(), GameMatcher.Position.Added(), GameMatcher.Token.Added());
	}

	protected override bool Filter(GameEntity entity)
	{
		return (entity.hasViewLinkSortingGroup || entity.hasOwnerId) && entity.hasPosition && entity.isToken;
	}

	protected override void Execute(System.Collections.Generic.List<GameEntity> entities)
	{
		foreach (var entity in entities)
		{
			if (entity.hasViewLinkSortingGroup)
			{
				entity.viewLinkSortingGroup.Component.sortingOrder = 10 + entity.position.Pos.y;
			}
			else
			{
				var itemEntity = gameContext.GetEntityWithId(entity.ownerId.Id);
				if (itemEntity?.hasViewLinkSortingGroup ?? false)
				{
					itemEntity.viewLinkSortingGroup.Component.sortingOrder = 10 + entity.position.Pos.y;
				}
			}
		}
	}
}
