/*
 * Opens the small standard popup with a no-connection message for each entity that gains
 * NoInternet, then stores the popup data and destroys the entity.
 */
using Entitas;
using AldeTix.Map.UI;
using System.Collections.Generic;

public class InternetLostShowSystem : ReactiveSystem<StateEntity> {
    private readonly StateContext stateContext;

    public InternetLostShowSystem(Contexts contexts) : base(contexts.state) {
        stateContext = contexts.state;
    }

    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context) {
        return context.CreateCollector(StateMatcher.NoInternet);
    }

    protected override bool Filter(StateEntity entity) {
        // The flag is re-checked because it may have been removed between collection and Execute.
        return entity.isNoInternet;
    }

    protected override void Execute(List<StateEntity> entities) {
        foreach (var entity in entities) {
            Singleton<UIManager>.Instance.OpenPopup<StandardSmallPopup>();
            StateEntity PopupEntity = stateContext.CreateEntity();

            // If the entity has no basic action, the popup's button event is left null.
            var popupComponent = new StandardSmallPopupInfo {
                TitleText = "No Connection",
                DescText = "Please check your internet connection",
                OnButtonEvent = entity.hasBasicAction ? entity.basicAction.callback : null
            };

            PopupEntity.AddStandardSmallPopupData(popupComponent);
            // Destroying the entity lets a later NoInternet entity trigger a fresh popup.
            entity.Destroy();
        }
    }
}
