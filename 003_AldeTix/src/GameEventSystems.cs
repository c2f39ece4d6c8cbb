/// <summary>
/// Groups the generated event systems for the Game context components marked with Event, such as
/// the tutorial components, into one Feature so that they run together.
/// </summary>
public sealed class GameEventSystems : Feature
{
    public GameEventSystems(Contexts contexts)
    {
        Add(new BoosterConsumedEventSystem(contexts));
        Add(new BoosterUsedEventSystem(contexts));
        Add(new InGameTutorialActiveEventSystem(contexts));
        Add(new TutorialBackgroundHighlightEventSystem(contexts));
        Add(new TutorialBlockViewEventSystem(contexts));
        Add(new TutorialBoosterHighlightEventSystem(contexts));
        Add(new TutorialPowerupShowEventSystem(contexts));
    }
}
