using System;
using System.Collections.Generic;
using Entitas;
using UnityEngine;

///<summary>
///Not a function or action reaction made us to get where we reached to, its
///an impact or effect of result of action which is indeed the level is Won then this Reactive system is triggered
///once because the level is Won
 ///</summary>
public class GameLevelUpdateSystem : ReactiveSystem<GameStateEntity> {
    /// <summary>
    /// state context comes here from the contexts given to the constructor
    /// </summary>
    private readonly StateContext stateContext;
    /// <summary>
    /// Constructor of GameLevelUpdateSystem which creates this reactive system and initialize important infos like context to work with
    /// it needs context in hear as it wants to work only reactive way
    /// </summary>
    public GameLevelUpdateSystem(Contexts contexts) : base(contexts.gameState) {
        // The gameplay type is read from the state context, while the trigger watches the
        // gameState context.
        stateContext = contexts.state;
    }
    /// <summary>
    /// As all action should happen once it must be removed or added something not like system which is constantly getting triggered
    /// hear ReactiveSystem is plays role because its using trigger to complite returning value
    /// </summary>
    protected override ICollector<GameStateEntity> GetTrigger(IContext<GameStateEntity> context) {
        // Collects gameState entities when the LevelWon component is added.
        return context.CreateCollector(GameStateMatcher.LevelWon);
    }
    /// <summary>
    /// In each awake system - trigger event - filter is called once one action interpreted to enitity
    /// then the filter let us give our desire if we want that entity to be in the execute function
    /// with this when ever other check is done filter letinsert entities to the to the execute function
    /// wich is actual on action we've been working on
    /// </summary>
    protected override bool Filter(GameStateEntity entity) {
        return true;
    }
    //here the level is raised for each won level entity while playing the normal gameplay type
    protected override void Execute(List<GameStateEntity> entities) {
        foreach (var entity in entities) {
            // The check runs once per collected entity, so two LevelWon entities collected in the
            // same frame raise MaxLevel by two in normal play and not at all in other gameplay
            // types.
            if (stateContext.gamePlayType.Type == GamePlayType.LevelBased) {
                //increase the level on each Won level
                GameData.MaxLevel++;
            }
        }
    }
}
