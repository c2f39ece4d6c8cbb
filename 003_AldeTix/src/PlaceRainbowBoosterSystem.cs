/*
 * On PrepareGame, if the Rainbow booster is active, schedules an action 0.75 seconds later that
 * replaces one random standard token with a rainbow powerup. Tokens already replaced by a booster
 * or destroyed are skipped; after ten failed random picks an error is logged and the Rainbow
 * quantity is left unchanged. The chosen token is locked from moving and interaction, its view
 * scaled to zero, and on completion it is destroyed and the rainbow created.
 */
using DG.Tweening;
using Entitas;
using Selrolor.Helpers;
using System.Collections.Generic;
using Entitas.Unity;

using AldeTix.Services;
using UnityEngine;

public class PlaceRainbowBoosterSystem : ReactiveSystem<GameStateEntity>
{
    private const int RAINBOW_BOOSTER_INDEX = 1;

    private readonly GameContext gameContext;

    private const float DELAY_TO_PLACE_BOOSTERS = 0.75f;

    public PlaceRainbowBoosterSystem(Contexts contexts) : base(contexts.gameState)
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

        var activeRainbow = boosterService.GetActive (PowerupType.Rainbow);
        if(!activeRainbow)
            return;

        GameEntity actionEntity = gameContext.CreateEntity();

        actionEntity.AddDelayedAction(DELAY_TO_PLACE_BOOSTERS, actionEntity , new GenericAction<GameEntity>(
            (GameEntity ent) =>
            {
                GameEntity tokenToReplace = null;

                // Select a random token to replace with rainbow
                GameEntity[] tokens = gameContext.GetGroup(GameMatcher.StandardToken).GetEntities();
                // The standard tokens are shared with the other placement systems, so a token
                // already flagged by one of them is rejected here, which keeps two boosters from
                // replacing the same token.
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
                CreateRainbow(tokenToReplace);
				boosterService.AddQuantity(PowerupType.Rainbow, -1);

			}));
    }

    private void CreateRainbow(GameEntity randomToken)
    {
        var pos = randomToken.position.Pos;
        //Useful for prevent some systems include butterfly effect
        randomToken.isMovable = false;
        randomToken.isInteractive = false;
        randomToken.isReplacedByBooster = true;
        randomToken.viewLink.ViewLinkGameObject.gameObject.transform.DOScale (0, SettingsService.PowerupsSettings.TokenRepacedByBoosterDisappearDuration).OnComplete(() =>
        {
            randomToken.isDestroyed = true;

            // The rainbow takes the replaced token's colour, read from its tokenColor inside the
            // callback, and the position stored before the tween.
            GameEntity gameEntity = gameContext.CreateRainbow(pos, randomToken.tokenColor.Value, false);
            // Flagging isBooster lets EnableBoostersOnCreationSystem activate its view.
            gameEntity.isBooster = true;
        });
    }
}
