/*
 * Builds the map scene's systems in Awake and initializes them, and only then dispatches
 * MapSystemsInitializedEvent. PurchaseRecoveryHandler uses that event to replay a purchase cached
 * before the systems existed.
 */
using Entitas;
using VelvoVik.Core.Service;
using Spine;
using Spine.Unity;
using AldeTix.Core.Service.State;
using UnityEngine;
using Selrolor.Entitas.Facebook;

public class MapSceneController : AbstractSceneController
{
    private void Awake()
    {
        var contexts = Contexts.sharedInstance;
        _systems = CreateSystems(contexts);
        _systems.Initialize();
        
        ServiceLocator.EventService.Dispatch<MapSystemsInitializedEvent>();
    }

    protected override Systems CreateSystems(Contexts contexts)
    {
        // Systems run in the order they are added, so DestroySystems comes last and clears
        // entities flagged by the systems before it.
        return new Feature("Systems")
            .Add(new FacebookSystems(contexts))
            .Add(new StateSystems(contexts))
            .Add(new OutgameSystems(contexts))
            .Add(new VariableFramerateSystems(contexts))
            .Add(new StateEventSystems(contexts))
            .Add(new DestroySystems(contexts))
            ;
    }
}
