/*
 * When a game state entity gains LevelWon or LevelLost, records the round end time in the shared
 * RoundSessionData and creates a state entity with GameRoundEndEventData for
 * GameRoundEndEventSystem to dispatch. Execute decides the result, score and stars.
 * SendAnalyticsEvent reads the booster counts and start time from the session data, which must
 * already exist in the state context.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using AldeTix.Services;
using Aldetix.Taxonomy;
using System;

public class TriggerGameRoundEndEventSystem : ReactiveSystem<GameStateEntity>
{
    public TriggerGameRoundEndEventSystem(Contexts contexts) : base(contexts.gameState)
    {
    }

    protected override ICollector<GameStateEntity> GetTrigger(IContext<GameStateEntity> context)
    {
        return context.CreateCollector(GameStateMatcher.LevelWon.Added(), GameStateMatcher.LevelLost.Added());
    }

    protected override bool Filter(GameStateEntity entity)
    {
        return true;
    }

    protected override void Execute(List<GameStateEntity> entities)
    {
        foreach (var entity in entities)
        {
            // If the entity has neither flag, the event goes out with an empty result, score 0 and
            // no stars.
            string result = string.Empty;
            int score = 0;
            int starswon = 0;
            if (entity.isLevelWon)
            {
                result = "Win";
                // A win scores the GameData coin amount plus the game board entity's bonus score,
                // so the board must have a BonusScore component.
                score = GameData.GetCoinsForLevelWin(false, false) + Contexts.sharedInstance.game.gameBoardEntity.bonusScore.bonus;
                starswon = 1;
            }
            // Checked separately from the win case: with both flags set, this branch runs second
            // and gives "Lose" and 0 stars while keeping the win score.
            if(entity.isLevelLost)
            {
                result = "Lose";
                starswon = 0;
            }
            var roundSessionData = Contexts.sharedInstance.state.roundSessionData.data;
            // Must be written before SendAnalyticsEvent, which reads it back to compute the round
            // length.
            roundSessionData.roundEndTime = DateTime.Now;
            SendAnalyticsEvent(result, score, starswon);
        }

        
    }

    private void SendAnalyticsEvent(string result, int score, int starsWon)
    {
        var roundSessionData = Contexts.sharedInstance.state.roundSessionData.data;

        var ingameBoosters = roundSessionData.ingameBoosters;
        var pregameBoosters = roundSessionData.pregameBoosters;
        var postgameBoosters = roundSessionData.postgameBoosters;
        
        // Round length in seconds, truncated by the int cast below: 95.8 seconds becomes 95.
        var roundTime = roundSessionData.roundEndTime - roundSessionData.roundStartTime;

        var eventData = new GameRoundEndEventData { result = result,
            ingame = ingameBoosters,
            pregame = pregameBoosters,
            postgame = postgameBoosters,
            score = score,
            starswon = starsWon,
            roundTm = (int)roundTime.TotalSeconds
        };

        var stateContext = Contexts.sharedInstance.state;
        var roundEndEntity = stateContext.CreateEntity();
        roundEndEntity.AddGameRoundEndEvent(eventData);
        
    }
}
