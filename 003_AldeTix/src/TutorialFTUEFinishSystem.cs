/*
 * Reacts to a level being won: if the current level is 10 and the first-time tutorial is not yet
 * marked done, it marks it done and creates a state entity flagged for tutorial-finish event
 * tracking.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class TutorialFTUEFinishSystem : ReactiveSystem<GameStateEntity> {
    private readonly StateContext stateContext;

    public TutorialFTUEFinishSystem(Contexts contexts) : base(contexts.gameState) {
        stateContext = contexts.state;
    }

    protected override ICollector<GameStateEntity> GetTrigger(
        IContext<GameStateEntity> context) {
        return context.CreateCollector(
			GameStateMatcher.LevelWon);
    }

    /// <summary>
    /// Every collected entity passes, so any entity gaining LevelWon reaches Execute.
    /// </summary>
    protected override bool Filter(GameStateEntity entity) {
        return true;
    }

    protected override void Execute(List<GameStateEntity> entities) {
        foreach (var e in entities) {
            // The check reads global level and tutorial state rather than e, so each entity in the
            // batch repeats the same test.
            if (GameData.CurrentLevel == 10 && !TutorialHelper.IsFTUEDone())
            {
	            TutorialHelper.SetFTUEDone();
	            SendAdjustEvent();
            }
        }
		
    }

    private void SendAdjustEvent()
    {
	    // Both flags go on one new entity in the state context captured by the constructor.
	    StateEntity stateEntity = stateContext.CreateEntity();
	    stateEntity.isAdjustEventTrack = true;
	    stateEntity.isAdjustTutorialFinishEvent = true;
    }
}
