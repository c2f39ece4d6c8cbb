/*
 * Plays the jelly-spreading effect once an entity's view is linked. The view moves one cell into
 * the neighbour that carries spreading jelly, and its two sprite renderers are pulled back by the
 * same step so they stay over the entity's own cell. Sprites are chosen for the colour being
 * replaced, then the reset skeleton plays a one-shot animation picked by that direction.
 */
using System.Collections.Generic;
using Entitas;
using AldeTix.Services;
using UnityEngine;

public class SpreadJellyEffectSystem : ReactiveSystem<GameEntity>
{
	private readonly GameContext _gameContext;

    /// <summary>
    /// Search order: when several neighbours hold spreading jelly, the first match here wins, so Up
    /// beats the rest.
    /// </summary>
    private IntVector2[] directions = new[] {IntVector2.Up, IntVector2.Down, IntVector2.Right, IntVector2.Left};

    /// <summary>
    /// Keyed by the direction toward the jelly neighbour; each name points the opposite way.
    /// </summary>
    private readonly Dictionary<IntVector2, string> spreadAnimationNames = new Dictionary<IntVector2, string>
    {
	    {IntVector2.Up, "jelly_dust_to_down"},
	    {IntVector2.Down, "jelly_dust_to_up"},
	    {IntVector2.Right, "jelly_dust_to_left"},
	    {IntVector2.Left, "jelly_dust_to_right"}
    };

    public SpreadJellyEffectSystem(Contexts contexts) : base(contexts.game)
    {
	    _gameContext = contexts.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
	    return context.CreateCollector(GameMatcher.ViewLink);
    }

    protected override bool Filter(GameEntity entity)
    {
	    return entity.hasSpreadingJellyFx && entity.hasViewPosition && entity.hasViewLink;
    }

    protected override void Execute(List<GameEntity> entities)
    {
	    foreach (var entity in entities)
	    {
		    IntVector2 jellyDirection = GetJellyFromNeighbourhood(new IntVector2(entity.viewPosition.Position));
		    
		    entity.spriteRenderersArray.Component.SpriteRenderers[0].enabled = true;
		    entity.spriteRenderersArray.Component.SpriteRenderers[1].enabled = true;
		    
		    // Example: at position (2,3) with jelly Up, the view goes to (2,4), and the local
		    // offset (0,-1) set below puts both sprites back at (2,3).
		    entity.viewLink.ViewLinkGameObject.transform.position = entity.viewPosition.Position + (Vector2)jellyDirection;

		    entity.spriteRenderersArray.Component.SpriteRenderers[0].transform.localPosition = new Vector3(-jellyDirection.x, -jellyDirection.y, entity.spriteRenderersArray.Component.SpriteRenderers[0].transform.position.z);
		    entity.spriteRenderersArray.Component.SpriteRenderers[1].transform.localPosition = new Vector3(-jellyDirection.x, -jellyDirection.y, entity.spriteRenderersArray.Component.SpriteRenderers[1].transform.position.z);
		    
		    entity.spriteRenderersArray.Component.SpriteRenderers[0].sprite
			    = ServiceRegistry.Get<TokenSpriteService>().GetCollectableSprite(entity.spreadingJellyFx.ColorToReplace);
		    
		    entity.spriteRenderersArray.Component.SpriteRenderers[1].sprite
			    = ServiceRegistry.Get<TokenSpriteService>().GetCollectablesTokenStamp(entity.spreadingJellyFx.ColorToReplace);

		    if (jellyDirection == IntVector2.Up)
		    {
			    // Sorting order is 10 plus y truncated to int, so y = 3 gives 13 and higher rows
			    // draw over lower ones.
			    entity.meshRenderer.Component.sortingOrder = 10 + (int)entity.viewPosition.Position.y;
			    entity.spriteRenderersArray.Component.SpriteRenderers[0].sortingOrder = 10 + (int)entity.viewPosition.Position.y;
			    entity.spriteRenderersArray.Component.SpriteRenderers[1].sortingOrder = 10 + (int)entity.viewPosition.Position.y;
		    }
		    else
		    {
			    entity.meshRenderer.Component.sortingOrder = 10 + (int)entity.viewPosition.Position.y;
			    
			    entity.spriteRenderersArray.Component.SpriteRenderers[0].sortingOrder = 10 + (int)entity.viewPosition.Position.y;
			    entity.spriteRenderersArray.Component.SpriteRenderers[1].sortingOrder = 10 + (int)entity.viewPosition.Position.y;
		    }
		    
		    // Reset so that bones posed by an earlier animation don't carry into the new one.
		    entity.skeletonAnimation.Component.state.ClearTracks();
		    entity.skeletonAnimation.Component.skeleton.SetToSetupPose();

		    entity.meshRenderer.Component.enabled = true;
			entity.skeletonAnimation.Component.AnimationState.SetAnimation(0, spreadAnimationNames[jellyDirection], false);
	    }
    }

	/// <summary>
	/// Returns the first direction, in the order of directions, whose cell holds an entity with
	/// spreading jelly, else IntVector2.Zero.
	/// </summary>
	private IntVector2 GetJellyFromNeighbourhood(IntVector2 sourcePosition)
	{
		foreach (var direction in directions)
		{
			// Every entity in the cell is checked: a cracking jar still stands over the jelly it left.
			foreach (var gameEntity in _gameContext.GetEntitiesWithPosition(sourcePosition + direction))
			{
				if (gameEntity.hasSpreadingJelly)
				{
					return direction;
				}
			}
		}

		return IntVector2.Zero;
	}
}
