/*
 * Scene controller that builds the game's Entitas systems when the active scene changes and tears
 * them down through a static hook. Start subscribes Init to scene changes and TearDownSystems to
 * TearOnDestroy. Init seeds Random, attaches Id assignment, builds and initializes the systems,
 * then requests a level start. TearDownSystems undoes this and unsubscribes both handlers.
 */
using Facebook.Unity;
using UnityEngine;

using Entitas;
using AldeTix.Ingame;

public class GameController : AbstractSceneController
{
    public static System.Action TearOnDestroy;
    
    void Start()
    {
        UnityEngine.SceneManagement.SceneManager.activeSceneChanged += Init;
        TearOnDestroy += TearDownSystems;
    }

    private void TearDownSystems()
    {
        // Reactive systems are cleared and deactivated before TearDown, so the entities destroyed
        // below do not trigger them.
        _systems.ClearReactiveSystems();
        _systems.DeactivateReactiveSystems();
        _systems.TearDown();
        Contexts.sharedInstance.game.DestroyAllEntities();
        // Resetting the creation index makes new Ids, which come from creationIndex, start again
        // from the beginning.
        Contexts.sharedInstance.game.ResetCreationIndex();
        UnityEngine.SceneManagement.SceneManager.activeSceneChanged -= Init;
        TearOnDestroy -= TearDownSystems;
    }

    private void Init(UnityEngine.SceneManagement.Scene replacedScene, UnityEngine.SceneManagement.Scene loadedScene)
    {
        // Seeds Unity's Random from the current time as whole seconds, so each run gets a
        // different sequence.
        Random.InitState((int) Utilities.TotalSeconds(System.DateTime.Now));

        var context = Contexts.sharedInstance;
        context.SubscribeId();
        _systems = CreateSystems(context);
        _systems.Initialize();
        LevelStart();
    }

    protected override Systems CreateSystems(Contexts contexts)
    {
        // Child systems run in the order they are added: input first, cleanup and framerate last.
        return new Feature("Systems")

            // Input systems
            .Add(new InputSystems(contexts))

            // State systems
            .Add(new StateSystems(contexts))

            // Boards systems
            .Add(new GameBoardSystems(contexts))

            // Game rules systems
            .Add(new GameStateSystems(contexts))

            // Rendering systems
            .Add(new ViewSystems(contexts))

            // Event systems
            .Add(new GameEventSystems(contexts))
            .Add(new StateEventSystems(contexts))

            // Cleanup systems
			.Add(new DestroySystems(contexts))
            .Add(new VariableFramerateSystems(contexts))
        ;
    }

    private void LevelStart()
    {
        // Systems that react to the LevelStart component start the level held in
        // GameData.CurrentLevel.
        var stateEntity = Contexts.sharedInstance.state.CreateEntity();
        stateEntity.AddLevelStart(GameData.CurrentLevel);
    }
}
