/*
 * Tracks Facebook login and logout to decide whether a finished user-state change should offer a
 * reload. The reactive part sets canShowUserSync on a successful FBLoginFinished and clears it on
 * FBLogOut. Initialize subscribes OnUserStateSynced to FinishUserStateChangeEvent, and TearDown
 * unsubscribes it. When the event fires for a returning user with the flag set while the map scene
 * is active, it creates a UserStateSynced entity whose BasicAction reloads the map scene;
 * UserStateSyncShowSystem turns that entity into a popup.
 */
using System;
using System.Collections.Generic;
using VelvoVik.Core.Service;
using Entitas;
using VelvoVik.Core.State;
using AldeTix.Core.Service.State;
using AldeTix.Map.UI;
using UnityEngine.SceneManagement;

public class UserStateSyncedSystem : ReactiveSystem<SharedLibraryEntity>, IInitializeSystem, ITearDownSystem
{
    private bool canShowUserSync = false;

    public UserStateSyncedSystem(Contexts contexts) : base(contexts.sharedLibrary)
    {
    }

    protected override ICollector<SharedLibraryEntity> GetTrigger(IContext<SharedLibraryEntity> context)
    {
        return context.CreateCollector(SharedLibraryMatcher.FBLoginFinished.Added(),
            SharedLibraryMatcher.FBLogOut.Added());
    }

    protected override bool Filter(SharedLibraryEntity entity)
    {
        return true;
    }

    protected override void Execute(List<SharedLibraryEntity> entities)
    {
        foreach (var entity in entities)
        {
            // Entities are processed in order, so a logout after a success in the same batch
            // leaves the flag false.
            if (entity.hasFBLoginFinished && entity.fBLoginFinished.Success)
            {
                canShowUserSync = true;
            }

            if (entity.isFBLogOut)
            {
                canShowUserSync = false;
            }
        }
    }

    public void Initialize()
    {
        ServiceLocator.EventService.AddEventHandler<FinishUserStateChangeEvent>(OnUserStateSynced);
    }

    public void TearDown()
    {
        // Any exception from unsubscribing is swallowed so teardown can continue.
        try
        {
            ServiceLocator.EventService.RemoveEventHandler<FinishUserStateChangeEvent>(OnUserStateSynced);
        }
        catch (Exception)
        {
        }
    }

    private void OnUserStateSynced()
    {
        // IsNewUser runs first, so its flag side effect happens even when the later checks would
        // return.
        if (IsNewUser())
        {
            return;
        }

        if (!canShowUserSync)
        {
            return;
        }

        if (SceneManager.GetActiveScene().name != SRScenes.MapScene.name)
        {
            return;
        }
        
        var entity = Contexts.sharedInstance.state.CreateEntity();
        entity.isUserStateSynced = true;
        entity.AddBasicAction(() =>
        {
            ServiceRegistry.Get<AldeTix.Services.SceneTransitionService>().StartLoading(SRScenes.MapScene.name);
        });
    }

    /// <summary>
    /// The first time HasConnectedFacebook is false, this returns true and sets the flag on the
    /// next frame, so only that first sync is skipped.
    /// </summary>
    private bool IsNewUser()
    {
        if (ServiceLocator.UserState.HasConnectedFacebook)
        {
            return false;   
        }

        ServiceLocator.Get<IAsyncService>().OnNextFrame(() =>
        {
            ServiceLocator.UserState.HasConnectedFacebook = true;
        });
        
        return true;
    }
}
