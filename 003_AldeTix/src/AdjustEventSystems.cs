/// <summary>
/// Bundles the Adjust analytics systems, with the tracking system added before the three systems
/// that create events for it.
/// </summary>
public class AdjustEventSystems : Feature
{
    public AdjustEventSystems(Contexts contexts) : base("Event Systems")
    {
        Add(new AdjustEventTrackSystem(contexts));
        Add(new AdjustGameStartEventSystem(contexts));
        Add(new AdjustSocialConnectEventSystem(contexts));
        Add(new AdjustTutorialFinishEventSystem(contexts));
    }
}
