/*
 * Reacts when shared-library entities gain the Facebook user name fetch component. If the user
 * state does not record a Facebook connection, it registers a callback for the next
 * FinishUserStateChangeEvent. That callback checks the flag again and, if it is still unset,
 * creates a state entity that AdjustSocialConnectEventSystem turns into an Adjust event.
 */
using System.Collections.Generic;
using Entitas;
using VelvoVik.Core.Service;
using VelvoVik.Core.State;
using AldeTix.Core.Service.State;

public class AdjustFacebookConnectedSystem : ReactiveSystem<SharedLibraryEntity>
{
    private readonly SharedLibraryContext gameContext;

    public AdjustFacebookConnectedSystem(Contexts contexts) : base(contexts.sharedLibrary)
    {
        gameContext = contexts.sharedLibrary;
    }

    protected override ICollector<SharedLibraryEntity> GetTrigger(IContext<SharedLibraryEntity> context)
    {
        return context.CreateCollector(SharedLibraryMatcher.FBFetchUserName);
    }

    protected override bool Filter(SharedLibraryEntity entity)
    {
        return true;
    }

    protected override void Execute(List<SharedLibraryEntity> entities)
    {
        foreach (var e in entities)
        {
            if (!ServiceLocator.UserState.HasConnectedFacebook)
            {
                ServiceLocator.EventService.OnNextDispatch<FinishUserStateChangeEvent>(SendEventIfFirstLogin);
            }
        }
    }

    private void SendEventIfFirstLogin()
    {
        if (!ServiceLocator.UserState.HasConnectedFacebook)
        {
            // Both flags are needed: AdjustSocialConnectEventSystem collects on the track flag and
            // filters on the social connect flag.
            var adjustEvent = Contexts.sharedInstance.state.CreateEntity();
            adjustEvent.isAdjustEventTrack = true;
            adjustEvent.isAdjustSocialConnectEvent = true;
        }
    }
}
