/*
 * Computes the coin reward for a won level when the WinGame flag is added. The total is the base
 * win coins from GameData plus a bonus. The bonus comes from two sources: the powerups the
 * level-complete service grants for the remaining moves, and every powerup still on the board,
 * each priced from the coin-win-rewards balancing config. The bonus and the total are written onto
 * the game board entity.
 */
using System.Collections.Generic;
using Entitas;
using AldeTix.Core.Service.Config;
using AldeTix.Core.Service.State;
using AldeTix.Services;

public class CalculateScoreSystem : ReactiveSystem<GameStateEntity>
{
    /// <summary>
    /// The balancing config is fetched from the service locator on every access rather than cached.
    /// </summary>
    private InitConfigBalancing.CoinWinRewards CoinWinRewards => 
        ServiceLocator.Config.Get<InitConfigBalancing>().coinWinRewards;

    private readonly GameContext gameContext;
    private readonly IGroup<GameEntity> powerupGroup;

    public CalculateScoreSystem(Contexts context) : base(context.gameState)
    {
        gameContext = context.game;

        powerupGroup = gameContext.GetGroup(GameMatcher.Powerup);
    }

    protected override ICollector<GameStateEntity> GetTrigger(IContext<GameStateEntity> context)
    {
        return context.CreateCollector(GameStateMatcher.WinGame.Added());
    }

    protected override bool Filter(GameStateEntity entity)
    {
        return true;
    }

    /// <summary>
    /// The entities list is not inspected: one batch of WinGame additions gives exactly one
    /// calculation. AddBonusScore and AddScoreCounter use Add, not Replace, so the board must not
    /// already carry these components.
    /// </summary>
    protected override void Execute(List<GameStateEntity> entities)
    {
        //Calculate main score value
        int scoreForWinning = GameData.GetCoinsForLevelWin(false, false);
        
        //Calculate bonus score value
        int bonusScore = 0;
        
        //For each powerup left on board count bonus score
        int movesLeft = gameContext.gameBoardEntity.turnLimit.Value;
        // Remaining moves are turned into line-killer and area-killer counts; rainbows are not
        // rewarded from this result. Example: 2 line killers and 1 area killer, with perSlicers 10
        // and perBomb 20, add 2*10 + 1*20 = 40.
        WinPowerupRewards pwr = ServiceRegistry.Get<LevelCompleteService>().GetPowerupRewardsForLevelBasedOnMovesLeft(movesLeft);
        bonusScore += pwr.LineKillers * CoinWinRewards.perSlicers;
        bonusScore += pwr.AreaKillers * CoinWinRewards.perBomb;
        foreach (GameEntity powerup in powerupGroup.GetEntities())
        {
            bonusScore += GetScoreForPowerup(powerup);
        }
        
        //set bonus score to gameboard
        gameContext.gameBoardEntity.AddBonusScore(bonusScore);

        //set score counter to gameboard - total sum of main and bonus scores
        gameContext.gameBoardEntity.AddScoreCounter(scoreForWinning + bonusScore);
    }

    /// <summary>
    /// The checks run in a fixed order, so a powerup with both LineKiller and Rainbow is priced as
    /// a slicer. A powerup matching none of the three scores 0.
    /// </summary>
    private int GetScoreForPowerup(GameEntity powerup)
    {
        int score = 0;

        if (powerup.hasLineKiller)
        {
            score = CoinWinRewards.perSlicers;
        }
        else if (powerup.isAreaKiller)
        {
            score = CoinWinRewards.perBomb;
        }
        else if (powerup.hasRainbow)
        {
            score = CoinWinRewards.perRainbow;
        }
        
        return score;
    }
}
