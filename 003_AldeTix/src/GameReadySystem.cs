using System.Collections.Generic;
using Entitas;
using UnityEngine;


/// <summary>
///Unlike other system ,GameReadySystem is a Reactive Entitas system.so it get's trigged 
///one time at a time while at least of the entity gotten assigned to this system using filter
/// //there is also specifit class called system which awake's constantly like an update function
/// </summary>
public sealed class GameReadySystem : ReactiveSystem<GameStateEntity> {
    private readonly IGroup<GameStateEntity> listeners;
    private GameStateContext stateContext;
    /// <summary>
    /// Since we deficided to work with a reactive system we need tu unstand to constructor 
    /// for the conteaxt to inject to the class to comiminucate to other gamestate class
    /// and we implemented group variable ,hear we are using OnEnterListner-game state matcher
    /// means if there any class that has a attachment of onEnterlisteer in the entity 
    /// all of them must be given to gtoup this indicates entities that has a attachment of onEnterlisteer
    /// </summary>
    /// <param name="contexts"></param>
    public GameReadySystem(Contexts contexts) : base(contexts.gameState) {
        stateContext = contexts.gameState;
        // Entities carrying an OnEnterGameListener; the group's contents change as listeners are
        // destroyed below.
        listeners = contexts.gameState.GetGroup(GameStateMatcher.OnEnterGameListener);
    }
    /// <summary>
    /// GetTrigger function is a must things for the reactive system because we have been using reactive system
    /// and trigger let us the system figures out the situation of what to happen after other actions,in
    /// this case after the GameReady component is added to an entity, the entity is added to the collector wich trigger us here in
    /// trigger let the GameReadySystem know it time to do the matter it should
    /// </summary>
    protected override ICollector<GameStateEntity> GetTrigger(IContext<GameStateEntity> context) {
        // Collects entities when the GameReady component is added.
        return context.CreateCollector(GameStateMatcher.GameReady);
    }
    /// <summary>
    ///filter is a condition maker to determine if we want the entity to be in the execute or not
    ///so hear we just tell him true means its okay to all entities in collector to be in the execute list below
    /// </summary>
    protected override bool Filter(GameStateEntity entity) {
        return true;
    }
    /// <summary>
    ///the actual story happened in execute lets see what that is!
    ///so all entities in the list below are the entities that our  target entity with game ready component and others are
    ///get in filter true condition so they are all come here to interact with
    /// here we reset the settings panel, win and lose values, then tell each onEnterGameListener
    /// that the game is entered and destroy its entity
    /// </summary>
    protected override void Execute(List<GameStateEntity> entities) {
        // These flags are reset once per Execute, however many GameReady entities were collected.
        stateContext.isSettingsPanelUnfolded = false;
        stateContext.isWinGame = false;
        stateContext.isLoseGame = false;
        // GetEntities returns an array snapshot, so destroying listener entities inside the loop
        // does not disturb the iteration.
        foreach (var goalEntity in listeners.GetEntities()) {
            // Listeners are called after the win and lose flags are cleared, so they see the reset
            // state.
            goalEntity.onEnterGameListener.listener.OnEnterGame();
            // Each listener hears one game entry and its entity is then removed, so it needs a new
            // entity to hear the next one.
            goalEntity.Destroy();
        }
    }
}
