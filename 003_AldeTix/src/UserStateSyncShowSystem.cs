/*
 * Shows the connection-successful popup for each new UserStateSynced state entity that carries a
 * BasicAction. It opens StandardSmallPopup and creates a state entity holding the popup text, with
 * the entity's callback as the button handler. It then marks the triggering entity destroyed.
 */
using System.Collections.Generic;
using Entitas;
using AldeTix.Map.UI;

public class UserStateSyncShowSystem : ReactiveSystem<StateEntity>
{
    private readonly StateContext stateContext;
    
    public UserStateSyncShowSystem(Contexts contexts) : base(contexts.state)
    {
        stateContext = contexts.state;
    }
 
    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
    {
        return context.CreateCollector(StateMatcher.UserStateSynced);
    }

    protected override bool Filter(StateEntity entity)
    {
        return entity.hasBasicAction;
    }

    protected override void Execute(List<StateEntity> entities)
    {
        foreach (var e in entities)
        {
            Singleton<UIManager>.Instance.OpenPopup<StandardSmallPopup>();
            var entity = stateContext.CreateEntity();
            var smallPopupInfo = new StandardSmallPopupInfo();
            smallPopupInfo.TitleText = "Connection Successful";
            smallPopupInfo.DescText = "Tap OK to Load your Progress";
            // Filter already requires hasBasicAction, so collected entities always take the
            // callback branch.
            smallPopupInfo.OnButtonEvent = e.hasBasicAction ? e.basicAction.callback : null;
            entity.AddStandardSmallPopupData(smallPopupInfo);
            e.isDestroyed = true;
        }
    }
}
