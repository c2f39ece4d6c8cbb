/*
 * On PrepareGame, if the Bomb booster is active, schedules a delayed action for 0.75 seconds later
 * that picks a random standard token, shrinks its view to zero and, once the tween ends, destroys
 * it and creates an area-killer powerup flagged as a booster at the same position. The service's
 * Bomb quantity is lowered by one as soon as a token is chosen.
 */
using DG.Tweening;
using Entitas;
using Selrolor.Helpers;
using System.Collections.Generic;
using AldeTix.Services;

using UnityEngine;

public class PlaceAreaKillerBoosterSystem : ReactiveSystem<GameStateEntity>
{
    private const int AREA_KILLER_BOOSTER_INDEX = 0;

    private readonly GameContext gameContext;

    private const float DELAY_TO_PLACE_BOOSTERS = 0.75f;

    public PlaceAreaKillerBoosterSystem(Contexts contexts) : base(contexts.gameState)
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

		var quantity = boosterService.GetActive(PowerupType.Bomb);
        if(!quantity)
            return;

        GameEntity actionEntity = gameContext.CreateEntity();

        actionEntity.AddDelayedAction (DELAY_TO_PLACE_BOOSTERS, actionEntity, new GenericAction<GameEntity>(
            (GameEntity ent) =>
            {
                GameEntity tokenToReplace = null;

                // Select a random token to replace with the booster
                GameEntity[] tokens = gameContext.GetGroup (GameMatcher.StandardToken).GetEntities ();
                // Up to ten picks with repetition, so a free token can be missed: if one token in
                // ten is free, each pick hits with chance 0.1 and all ten miss with chance 0.9^10,
                // about 0.35.
                int tryies = 10;
                while (tryies > 0 && tokenToReplace == null) {
                    tryies--;
                    int index = Random.Range (0, tokens.Length);
                    if (!tokens[index].isReplacedByBooster && !tokens[index].isDestroyed) {
                        tokenToReplace = tokens[index];
                    }
                }
                if (tokenToReplace == null) {
                    Debug.LogError ("Didn't find standart token to change it to a booster!");
                    return;
                }
                CreateAreaKiller (tokenToReplace);
				boosterService.AddQuantity (PowerupType.Bomb, -1);
			}));
    }

    private void CreateAreaKiller (GameEntity tokenToReplace)
    {
        // Position is captured now, before the token is marked destroyed in the tween callback.
        var position = tokenToReplace.position.Pos;
        //Useful for prevent some systems include butterfly effect
        tokenToReplace.isMovable = false;
        tokenToReplace.isInteractive = false;
        tokenToReplace.isReplacedByBooster = true;
        // isBooster on the new powerup lets EnableBoostersOnCreationSystem switch its view on when
        // a ViewLink is added.
        tokenToReplace.viewLink.ViewLinkGameObject.gameObject.transform.DOScale(0, SettingsService.PowerupsSettings.TokenRepacedByBoosterDisappearDuration).OnComplete(() =>
        {
            tokenToReplace.isDestroyed = true;

            GameEntity gameEntity = gameContext.CreateAreaKillerPowerup(position);
            gameEntity.isBooster = true;
        });
    }
}
