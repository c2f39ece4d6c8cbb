/// <summary>
/// Groups the generated event systems for State components marked with Event, such as transactions,
/// pause, popups and end-of-level results. Adding them to one Feature makes them run together after
/// the view systems in GameController's order.
/// </summary>
public sealed class StateEventSystems : Feature
{
    public StateEventSystems(Contexts contexts)
    {
        Add(new BoosterTransactionSuccessfulEventSystem(contexts));
        Add(new EOCActiveEventSystem(contexts));
        Add(new EOCDoneEventSystem(contexts));
        Add(new HardCurrencyTransactionDoneEventSystem(contexts));
        Add(new HardCurrencyTransactionRequestEventSystem(contexts));
        Add(new LivesTransactionSuccessfullEventSystem(contexts));
        Add(new OnApplicationPauseEventSystem(contexts));
        Add(new PowerupTransactionSuccessfullEventSystem(contexts));
        Add(new SoftCurrencyTransactionRequestEventSystem(contexts));
        Add(new StandardSmallPopupDataEventSystem(contexts));
        Add(new UniversalPopupDataEventSystem(contexts));
    }
}
