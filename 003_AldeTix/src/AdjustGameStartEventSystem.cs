/*
 * For each state entity that gains the level start component, creates an entity holding an Adjust
 * event with the game start token. It then flags the level start entity destroyed so
 * StateEntitiesDestroySystem removes it.
 */
using System.Collections.Generic;
using Entitas;
using com.adjust.sdk;

public class AdjustGameStartEventSystem : ReactiveSystem<StateEntity>
{
    private readonly StateContext stateContext;

    public AdjustGameStartEventSystem(Contexts contexts) : base(contexts.state)
    {
        stateContext = contexts.state;
    }

    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
    {
        return context.CreateCollector(StateMatcher.LevelStart);
    }

    protected override bool Filter(StateEntity entity)
    {
        return true;
    }

    protected override void Execute(List<StateEntity> entities)
    {
        foreach (var e in entities)
        {
            SendAdjustEvent();
            e.isDestroyed = true;
        }
    }

    private void SendAdjustEvent()
    {
        var adjustEvent = Contexts.sharedInstance.state.CreateEntity();
        // AddAdjustEvent is what AdjustEventTrackSystem collects on, so this entity gets sent. Two
        // level starts in one batch give two events.
        var adjust = new AdjustEvent("GAME_START_EVENT_TOKEN");
        adjustEvent.AddAdjustEvent(adjust);
    }
}
