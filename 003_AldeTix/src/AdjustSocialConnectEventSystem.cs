/*
 * Turns state entities flagged both for Adjust tracking and as a social connect event into a new
 * entity carrying the social connect Adjust event, which AdjustEventTrackSystem sends. The trigger
 * entities are flagged destroyed.
 */
using System.Collections.Generic;
using Entitas;
using com.adjust.sdk;

public class AdjustSocialConnectEventSystem : ReactiveSystem<StateEntity>
{
    private readonly StateContext stateContext;

    public AdjustSocialConnectEventSystem(Contexts contexts) : base(contexts.state)
    {
        stateContext = contexts.state;
    }

    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
    {
        return context.CreateCollector(StateMatcher.AdjustEventTrack);
    }

    protected override bool Filter(StateEntity entity)
    {
        // Entities that have the track flag but not this one are skipped here and left to a system
        // whose filter matches them, such as AdjustTutorialFinishEventSystem.
        return entity.isAdjustSocialConnectEvent;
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
        var adjust = new AdjustEvent("SOCIAL_CONNECT_EVENT_TOKEN");
        adjustEvent.AddAdjustEvent(adjust);
    }
}
