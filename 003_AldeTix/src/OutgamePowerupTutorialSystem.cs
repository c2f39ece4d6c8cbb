/*
 * Runs the outgame powerup tutorial. A shown briefing popup on level 7 starts the tutorial if it
 * was not seen yet, by activating the tutorial entity and requesting the tut_powerup dialog. A
 * TutorialPowerupDone entity hides and deactivates the tutorial, and on first completion it sends
 * analytics step 9 and records the tutorial as seen. Every triggering entity is destroyed after
 * handling.
 */
using System.Collections.Generic;
using Entitas;
using VelvoVik.Core.Service.Analytics.Events;
using AldeTix.Core.Service.State;
using UnityEngine;

public class OutgamePowerupTutorialSystem : ReactiveSystem<GameEntity> {
    private readonly GameContext gameContext;

    public OutgamePowerupTutorialSystem(Contexts contexts) : base(contexts.game) {
        gameContext = contexts.game;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.BriefingPopupShow, GameMatcher.TutorialPowerupDone);
    }

    protected override bool Filter(GameEntity entity) {
        return true;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // All three must hold: briefing shown, tutorial unseen and level 7.
            if (e.isBriefingPopupShow && !IsPowerupTutorialFinished() && GameData.CurrentLevel == 7) {
                ShowPowerupTutorial();
            }

            if (e.isTutorialPowerupDone) {
                SaveTutorialDone();
            }

            // Destroyed whatever flag it carried, so each trigger is handled once.
            e.isDestroyed = true;
        }
    }

    private bool IsPowerupTutorialFinished() {
        return ServiceLocator.UserState.GetTutorialSeen("OutgameTutorialPowerup");
    }

    private void ShowPowerupTutorial() {
        gameContext.tutorialEntity.isTutorialActive = true;
        GameEntity powerupTutorial = gameContext.CreateEntity();
        powerupTutorial.AddTutorialPowerupShow(true);
        powerupTutorial.AddTutorialDialogId("tut_powerup");
    }

    private void SaveTutorialDone() {
        // A separate entity carrying false asks listeners to hide the powerup tutorial.
        gameContext.CreateEntity().AddTutorialPowerupShow(false);
        gameContext.tutorialEntity.isTutorialActive = false;

        // The seen check keeps the step-9 event from being sent more than once per user state.
        if (!ServiceLocator.UserState.GetTutorialSeen("OutgameTutorialPowerup")) {
            ServiceLocator.EventService.Dispatch<GameTutorialStepEvent>(e => {
                e.stepNumber = 9;
            });

            ServiceLocator.UserState.SetTutorialSeen("OutgameTutorialPowerup");
        }
    }
}
