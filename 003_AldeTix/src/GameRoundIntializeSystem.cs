/*
 * When a LevelStart state entity is added, the attempt count of the user's current level is
 * incremented and the round's session data is prepared. The helpers run in a fixed order: the
 * first guarantees the shared RoundSessionData exists or is reset, and the other two then write
 * the active pre-level booster count and the start time into it.
 */
using UnityEngine;
using AldeTix.Services;
using System.Collections.Generic;
using Entitas;
using System;
using System.Linq;
using AldeTix.Core.Service.State;

public class GameRoundIntializeSystem: ReactiveSystem<StateEntity> {
    private readonly StateContext stateContext;

    public GameRoundIntializeSystem(Contexts contexts) : base(contexts.state) {
        stateContext = contexts.state;
    }

    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context) {
        return context.CreateCollector(StateMatcher.LevelStart);
    }

    protected override bool Filter(StateEntity entity) {
        return true;
    }

    protected override void Execute(List<StateEntity> entities) {
        var userState = ServiceLocator.UserState;

        foreach (var entity in entities) {
            // Runs once per collected entity, so two LevelStart entities in one batch count two
            // attempts.
            userState.Levels[userState.CurrentLevel].attempts++;

            CreateRoundSessionData();
            InitPregameBoostersCount();
            InitGameRoundTime();
        }
    }

    private void CreateRoundSessionData() {
        // This instance is used only when no data exists yet; otherwise the existing object is
        // reset in place.
        var data = new RoundSessionData();
        if (stateContext.hasRoundSessionData) {
            stateContext.roundSessionData.data.Reset();
        }
        else {
            stateContext.SetRoundSessionData(data);
        }
    }

    private void InitPregameBoostersCount() {
        var availablePreLevelPowerups = PowerupHelper.PreLevelPowerups;
        var boosterService = ServiceRegistry.Get<BoosterService>();
        // Counts the pre-level powerups whose booster the BoosterService reports as active.
        int pregameBoosters = availablePreLevelPowerups.Count(powerup => boosterService.GetActive(powerup));
        stateContext.roundSessionData.data.pregameBoosters = pregameBoosters;
    }

    private void InitGameRoundTime() {
        // DateTime.Now records local time, not UTC.
        stateContext.roundSessionData.data.roundStartTime = DateTime.Now;
    }
}
