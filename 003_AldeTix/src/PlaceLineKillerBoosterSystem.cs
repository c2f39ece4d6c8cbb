/*
 * On PrepareGame, if the Slicer booster is active, schedules a delayed action that runs after 0.75
 * seconds, chooses a random standard token not already replaced or destroyed, and turns it into a
 * line-killer powerup. The token is first made immovable and non-interactive and flagged
 * isReplacedByBooster, so later picks skip it; its view is scaled to zero, and the powerup is
 * created only when that tween completes.
 */
using DG.Tweening;
using Entitas;
using Selrolor.Helpers;
using System.Collections.Generic;
using AldeTix.Services;

using UnityEngine;

public class PlaceLineKillerBoosterSystem : ReactiveSystem<GameStateEntity>
{

    private readonly GameContext gameContext;

    private const float DELAY_TO_PLACE_BOOSTERS = 0.75f;

    public PlaceLineKillerBoosterSystem(Contexts contexts) : base(contexts.gameState)
    {
        gameContext = contexts.game;
    }

    protected override ICollector<GameStateEntity> GetTrigger(IContext<GameStateEntity> context)
    {
        return context.CreateCollector(GameStateMatcher.PrepareGame);
    }

    protected override bool Filter(GameStateEntity entity)
    {
        return true;
    }

    protected override void Execute(List<GameStateEntity> entities)
    {
		BoosterService boosterService = ServiceRegistry.Get<BoosterService>();

		var quantity = boosterService.GetActive(PowerupType.Slicer);
        if(!quantity)
            return;
        GameEntity actionEntity = gameContext.CreateEntity();
        // The delayed action lives on a fresh entity; the lambda uses the captured boosterService
        // and gameContext, not its parameter.
        actionEntity.AddDelayedAction(DELAY_TO_PLACE_BOOSTERS, actionEntity , new GenericAction<GameEntity>(
            (GameEntity ent) =>
        {
            GameEntity tokenToReplace = null;

            // Select a random token to replace with the booster
            GameEntity[] tokens = gameContext.GetGroup(GameMatcher.StandardToken).GetEntities();
            int tryies = 10;
            while (tryies > 0 && tokenToReplace == null)
            {
                tryies--;
                int index = Random.Range(0, tokens.Length);
                if (!tokens[index].isReplacedByBooster && !tokens[index].isDestroyed)
                {
                    tokenToReplace = tokens[index];
                }
            }
            if (tokenToReplace == null)
            {
                Debug.LogError("Didn't find standart token to change it to a booster!");
                return ;
            }
            CreateLineKiller(tokenToReplace);
			// The Slicer quantity drops by one when the tween starts, before the powerup exists;
			// on the failed-pick path above, nothing is deducted.
			boosterService.AddQuantity(PowerupType.Slicer, -1);
		}));
    }

    private void CreateLineKiller(GameEntity tokenToReplace)
    {
        //Useful for prevent some systems include butterfly effect
        tokenToReplace.isMovable = false;
        tokenToReplace.isInteractive = false;
        tokenToReplace.isReplacedByBooster = true;
        tokenToReplace.viewLink.ViewLinkGameObject.gameObject.transform.DOScale (0, SettingsService.PowerupsSettings.TokenRepacedByBoosterDisappearDuration).OnComplete(() =>
        {
            tokenToReplace.isDestroyed = true;

            // Unlike the area-killer path, the position is read here inside the callback, from the
            // token just flagged destroyed.
            GameEntity gameEntity = gameContext.CreateLineKillerPowerup(tokenToReplace.position.Pos);
            gameEntity.isBooster = true;
        });
    }
}
