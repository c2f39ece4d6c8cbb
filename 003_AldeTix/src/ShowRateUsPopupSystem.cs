/*
 * The RateUs popup opens when a UIManager component is added to a state entity. The decision lives
 * in Filter, so a rejected entity is dropped without opening anything. ShouldPopupBeOpened
 * combines the config read once at construction, the user's shown count, opt-in and last shown
 * date, the previous scene, the level result and the level index.
 */
using System;
using System.Collections.Generic;
using Entitas;
using AldeTix.Core.Service.Config;
using AldeTix.Core.Service.State;
using AldeTix.Map.UI;
using AldeTix.Services;
using UnityEngine;
using gs.util;

public class ShowRateUsPopupSystem : ReactiveSystem<StateEntity> {
    private RateUsConfig config;

    public ShowRateUsPopupSystem(Contexts contexts) : base(contexts.state) {
        config = ServiceLocator.Config.Get<RateUsConfig>();
    }

    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context) {
        return context.CreateCollector(StateMatcher.UIManager);
    }

    protected override void Execute(List<StateEntity> entities) {
        foreach (var e in entities) {
            e.uIManager.instance.OpenPopup<RateUsPopup>();
        }
    }

    protected override bool Filter(StateEntity entity) {
        return ShouldPopupBeOpened();
    }

    private bool ShouldPopupBeOpened() {
        // Subtracts one from GameData.CurrentLevel to get the index compared with levelUnlock.
        int currentLevelIndex = GameData.CurrentLevel - 1;
        int rateUsPopupShowCount = ServiceLocator.UserState.RateUsShownCount;

        int levelUnlock = config.levelUnlock;
        int showEveryXLevels = config.showEveryXLevels;
        int popupCount = config.popupCount;

        // Only counts strictly above popupCount stop it; with popupCount 3, a count of 3 still
        // passes.
        if (rateUsPopupShowCount > popupCount)
            return false;

        if (!ServiceLocator.UserState.ShowRateUs)
            return false;

        SceneTransitionService sceneService = ServiceRegistry.Get<SceneTransitionService>();
        // A null previous scene name blocks the popup.
        if (sceneService.PrevSceneName == null) {
            return false;
        }

        if (!GameData.LevelWon) {
            return false;
        }
        if (currentLevelIndex < levelUnlock) {
            return false;
        }
        else if (currentLevelIndex == levelUnlock) {
            // Exactly at levelUnlock, it shows without the time check.
            return true;
        }
        else if (currentLevelIndex > levelUnlock && HasTimeLeftSinceLastTime()) {
            if (GameData.IsCurrentLevelAvailable()) {
                // With levelUnlock 5 and showEveryXLevels 3, indices 8, 11 and 14 pass. When the
                // current level is not available, every index past unlock passes once the hours
                // have elapsed.
                return (currentLevelIndex - levelUnlock) % showEveryXLevels == 0;
            }
            return true;
        }

        return false;
    }

    private bool HasTimeLeftSinceLastTime() {
        int hours = config.popupHours;
        var rateUsShowDate = ServiceLocator.UserState.RateUsShownDate;
        // Adds 3600000 ms per configured hour; for example, 24 hours adds 86,400,000 ms to the
        // last shown time.
        var unlockDate = rateUsShowDate + hours * 3600000;
        return unlockDate < DateTime.UtcNow.EpochMilliseconds();
    }
}
