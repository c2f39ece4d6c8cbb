/*
 * Sends each state entity that holds a GameRoundEndEvent component to the event service as a
 * GameRoundEndEvent, then flags the entity destroyed. The data is built by
 * TriggerGameRoundEndEventSystem, which has already worked out the result, score, stars and round
 * length.
 */
using System.Collections.Generic;
using Entitas;
using Aldetix.Taxonomy;
using AldeTix.Core.Service.State;

public class GameRoundEndEventSystem : ReactiveSystem<StateEntity>
{
    public GameRoundEndEventSystem(Contexts contexts) : base(contexts.state)
    {
    }

    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
    {
        return context.CreateCollector(StateMatcher.GameRoundEndEvent);
    }

    protected override bool Filter(StateEntity entity)
    {
        return true;
    }

    protected override void Execute(List<StateEntity> entities)
    {
        foreach (var entity in entities)
        {
            var eventEntity = entity;
            ServiceLocator.EventService.Dispatch<GameRoundEndEvent>(x =>
            {
                EventInitializer(x, eventEntity);
            });
            entity.isDestroyed = true;
        }
    }

    /// <summary>
    /// Copies onto the event, without conversion: the booster count for each phase, the round time
    /// in whole seconds, the score, the stars won and the "Win" or "Lose" result.
    /// </summary>
    void EventInitializer(GameRoundEndEvent gameRoundEndEvent, StateEntity entity)
    {
        gameRoundEndEvent.IngameBoosters = entity.gameRoundEndEvent.data.ingame;
        gameRoundEndEvent.PregameBoosters = entity.gameRoundEndEvent.data.pregame;
        gameRoundEndEvent.PostgameBoosters = entity.gameRoundEndEvent.data.postgame;
        gameRoundEndEvent.RoundTime = entity.gameRoundEndEvent.data.roundTm;
        gameRoundEndEvent.Score = entity.gameRoundEndEvent.data.score;
        gameRoundEndEvent.StarsWon = entity.gameRoundEndEvent.data.starswon;
        gameRoundEndEvent.Result = entity.gameRoundEndEvent.data.result;
    }
}
