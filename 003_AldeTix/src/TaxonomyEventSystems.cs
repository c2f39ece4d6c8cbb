/// <summary>
/// Registers the taxonomy systems in one Entitas feature, in this order: trigger systems that turn
/// game and state changes into event-carrying state entities, then dispatchers that send those
/// entities to the event service, then the two GameBalanceEvent dispatchers. A feature runs its
/// systems in the order they were added. So an event entity created by a trigger is collected and
/// sent by its dispatcher in the same pass; for example, TriggerBoosterUsedSystem feeds
/// GamePowerupUsedEventSystem.
/// </summary>
public class TaxonomyEventSystems : Feature
{
    public TaxonomyEventSystems(Contexts contexts) : base("Taxonomy Event Systems")
    {
        //Event Listener
        Add(new TriggerGameRoundStartEventSystem(contexts));
        Add(new TriggerGameRoundEndEventSystem(contexts));
        Add(new TriggerGamePowerupUsedSystem(contexts));
        Add(new TriggerBoosterUsedSystem(contexts));
        Add(new TriggerGameItemBuyEventSystem(contexts));
        Add(new TriggerDailyRewardBonusEventSystem(contexts));
        Add(new TriggerChapterRewardBonusEventSystem(contexts));
        Add(new TriggerEOCRewardBonusEventSystem(contexts));

        //Event Dispatcher
        Add(new GameItemBuyEventSystem(contexts));
        Add(new GameBonusEventSystem(contexts));
        Add(new GameRoundStartEventSystem(contexts));
        Add(new GamePowerupUsedEventSystem(contexts));
        Add(new GameTaskStartEventSystem(contexts));
        Add(new GameTaskUpdateEventSystem(contexts));
        Add(new GameRoundEndEventSystem(contexts));

        // GameBalance Event dispatcher
        Add(new DispatchGameBalanceEventOnPurchaseSystem(contexts));
        Add(new DispatchGameBalanceEventOnAppUnpauseSystem(contexts));
    }
}
