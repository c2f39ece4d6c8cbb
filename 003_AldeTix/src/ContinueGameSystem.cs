/*
 * Handles a player's paid continue after running out of moves. Initialize makes sure a
 * continues-used counter exists. Each ContinueGameRequest then reads the current continue
 * balancing data and records the coin spend and a purchase event on the shared state context. It
 * also resets the board's turn limit, turns random standard tokens into booster powerups, adds
 * those powerups to the round's post-game booster tally, and bumps the continues counter. Finally
 * it closes the last dialog and destroys the request.
 */
using System.Collections.Generic;
using Entitas;
using AldeTix.Services;
using Aldetix.Taxonomy;
using AldeTix.Core.Service.State;
using DG.Tweening;

public sealed class ContinueGameSystem : ReactiveSystem<GameStateEntity>, IInitializeSystem
{
    private readonly GameStateContext gameStateContext;
    private readonly GameContext gameContext;

    public ContinueGameSystem(Contexts contexts) : base(contexts.gameState)
    {
        gameStateContext = contexts.gameState;
        gameContext = contexts.game;
    }

    /// <summary>
    /// Execute reads continuesUsed.Value, so the component must exist before any request. An
    /// existing value is kept rather than reset.
    /// </summary>
    public void Initialize()
    {
        if (!gameStateContext.hasContinuesUsed)
            gameStateContext.ReplaceContinuesUsed(0);
    }

    protected override ICollector<GameStateEntity> GetTrigger(IContext<GameStateEntity> context)
    {
        return context.CreateCollector(GameStateMatcher.ContinueGameRequest.Added());
    }

    protected override bool Filter(GameStateEntity entity)
    {
        return true;
    }

    protected override void Execute(List<GameStateEntity> entities)
    {
        foreach (var gameStateEntity in entities)
        {
            ContinueGameDataService cont = ServiceRegistry.Get<ContinueGameDataService>();
            ContinueGameDataBalancingData current = cont.GetCurrentContinueData();
            
            //statistics
            StateEntity amountEntity = Contexts.sharedInstance.state.CreateEntity();
            amountEntity.AddCoinsUsed(current.Price);
            
            StateEntity gameItemBuyEvent = Contexts.sharedInstance.state.CreateEntity();
            // Bundle id and item id are the same tier string; for example, Continuesused 0 gives
            // "keep_playing_1".
            gameItemBuyEvent.AddGameItemBuyEvent(new GameItemBuyEventData()
            {
                bundleId = GetBundleID(current.Continuesused),
                currencyCd = "coins",
                amount = current.Price,
                itemId = GetBundleID(current.Continuesused),
                itemBal = -1,
                itemQty = 1
            });
            
            // The turn limit is set to the bonus moves, not added to whatever remains.
            Contexts.sharedInstance.game.gameBoardEntity.ReplaceTurnLimit(current.Bonusmoves);
            SpawnPowerups(current);            

            // This sum equals the number of tokens SpawnPowerups asks for, so the post-game tally
            // matches the powerups created.
            int sum = current.Bonusbombsamount + current.Bonusrainbowsamount + current.Bonusslicersamount;
            SetRoundSessionPostGameBoosters(sum);
            
            // The counter is bumped after spawning, so this request's analytics and bundle ids use
            // the count from before the increment.
            gameStateContext.ReplaceContinuesUsed(gameStateContext.continuesUsed.Value + 1);


            UIManager.Instance.CloseLastDialog(true);

            gameStateEntity.Destroy();
        }
    }

    /// <summary>
    /// One list of random standard tokens is shared across the three loops by a single index.
    /// Slicers take the first slots, then bombs, then rainbows. Example: 2 slicers, 1 bomb and 0
    /// rainbows request 3 tokens; indices 0 and 1 become slicers and index 2 a bomb. The list must
    /// hold at least the requested count, or tokens[index] throws.
    /// </summary>
    private void SpawnPowerups(ContinueGameDataBalancingData continueData)
    {
        List<GameEntity> tokens = gameContext.GetRandomStandardTokens(
            continueData.Bonusslicersamount + continueData.Bonusbombsamount + continueData.Bonusrainbowsamount);

        int index = 0;
        
        // Analytics are sent before any token is replaced, one event per type with a nonzero
        // quantity.
        SendGameBonusAnalytic(PowerupType.Slicer, continueData.Bonusslicersamount, continueData.Continuesused);
        SendGameBonusAnalytic(PowerupType.Bomb, continueData.Bonusbombsamount, continueData.Continuesused);
        SendGameBonusAnalytic(PowerupType.Rainbow, continueData.Bonusrainbowsamount, continueData.Continuesused);
        
        for (int i = 0; i < continueData.Bonusslicersamount; i++)
        {
            CreatePowerup(tokens[index], PowerupType.Slicer);
            index++;
        }

        for (int i = 0; i < continueData.Bonusbombsamount; i++)
        {
            CreatePowerup(tokens[index], PowerupType.Bomb);
            index++;
        }

        for (int i = 0; i < continueData.Bonusrainbowsamount; i++)
        {
            CreatePowerup(tokens[index], PowerupType.Rainbow);
            index++;
        }
    }

    /// <summary>
    /// The token is locked and marked as replaced straight away, so it cannot be moved or tapped
    /// while it shrinks. The powerup is created only when the scale tween completes.
    /// </summary>
    private void CreatePowerup(GameEntity tokenToReplace, PowerupType type)
    {
        tokenToReplace.isMovable = false;
        tokenToReplace.isInteractive = false;
        tokenToReplace.isReplacedByBooster = true;
        
        // Position and color are read inside the completion callback, so the token's components
        // must still exist when the tween ends. A rainbow takes the replaced token's color.
        tokenToReplace.viewLink.ViewLinkGameObject.gameObject.transform.DOScale(0, SettingsService.PowerupsSettings.TokenRepacedByBoosterDisappearDuration).OnComplete(() =>
        {
            tokenToReplace.isDestroyed = true;
            GameEntity powerup = null;
            switch (type)
            {
                case PowerupType.Slicer:
                    powerup = gameContext.CreateLineKillerPowerup(tokenToReplace.position.Pos);
                    break;
                case PowerupType.Bomb:
                    powerup = gameContext.CreateAreaKillerPowerup(tokenToReplace.position.Pos);
                    break;
                case PowerupType.Rainbow:
                    powerup = gameContext.CreateRainbow(tokenToReplace.position.Pos,
                        tokenToReplace.tokenColor.Value, true);
                    break;
            }

            // Marking the new powerup as a booster sets it apart from powerups made during normal
            // play.
            powerup.isBooster = true;
        });
    }

    private void SendGameBonusAnalytic(PowerupType type, int quantity, int tier)
    {
        // The condition guards only the Dispatch call, so types with zero quantity send nothing.
        if(quantity > 0)
        ServiceLocator.EventService.Dispatch<Aldetix.Taxonomy.GameBonusEvent>(e =>
        {
            e.ItemID = $"kp_{TaxonomyHelper.GetName(type)}";
            e.BundleID = GetBundleID(tier);
            e.ItemQuantity = 1; // there is always 1 Powerup from Continue Screen 
        });

    }

    /// <summary>
    /// The tier is the zero-based continue count, while the bundle id is one-based: tier 0 gives
    /// "keep_playing_1" and tier 2 gives "keep_playing_3".
    /// </summary>
    private string GetBundleID(int tier)
    {
        return $"keep_playing_{tier + 1}";
    }

    /// <summary>
    /// Adds the amount to the round session's post-game booster total on the shared state context.
    /// </summary>
    private void SetRoundSessionPostGameBoosters(int amount) {
        var data = Contexts.sharedInstance.state.roundSessionData.data;

        data.postgameBoosters += amount;
    }
}
