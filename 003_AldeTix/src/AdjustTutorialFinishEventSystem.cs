/*
 * Works like the social connect system, but for entities flagged as a tutorial finish event. Each
 * one yields a new entity holding the tutorial finish Adjust event, and the trigger entity is
 * flagged destroyed.
 */
using System.Collections.Generic;
using Entitas;
using com.adjust.sdk;

public class AdjustTutorialFinishEventSystem : ReactiveSystem<StateEntity>
{
    private readonly StateContext stateContext;

    public AdjustTutorialFinishEventSystem(Contexts contexts) : base(contexts.state)
    {
        stateContext = contexts.state;
    }

    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
    {
        // Shares its trigger with AdjustSocialConnectEventSystem, so only the filter decides which
        // system handles an entity. An entity carrying both event flags would produce both events.
        return context.CreateCollector(StateMatcher.AdjustEventTrack);
    }

    protected override bool Filter(StateEntity entity)
    {
        return entity.isAdjustTutorialFinishEvent;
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
        var adjust = new AdjustEvent("TUTORIAL_FINISH_EVENT_TOKEN");
        adjustEvent.AddAdjustEvent(adjust);
    }
}
