/*
 * GridInput entities become either a booster use or a token tap. First, AnyReasonToIgnoreInput
 * checks a chain of global conditions, and if any holds the whole batch is dropped. Only TouchDown
 * inputs continue. For each, the first token at the grid cell is the target. With an active
 * booster, the target cell goes to the BoosterUsed entity if the booster accepts the token.
 * Without one, the Tapped flag moves to the token unless it is falling, collapsing or has a
 * delayed action.
 */
using Entitas;
using System.Collections.Generic;
using AldeTix.Ingame;
using AldeTix.Core.Service.State;
using UnityEngine;

public sealed class ProcessInputSystem : ReactiveSystem<InputEntity> {
    readonly GameContext gameContext;
    readonly InputContext inputContext;
    readonly GameStateContext stateContext;
    readonly IGroup<GameEntity> reshuffelingGroup;
    readonly IGroup<GameEntity> fallingHolderGroup;
    readonly IGroup<GameEntity> goals;

    public ProcessInputSystem(Contexts contexts) : base(contexts.input) {
        gameContext = contexts.game;
        inputContext = contexts.input;
        stateContext = contexts.gameState;
        reshuffelingGroup = contexts.game.GetGroup(GameMatcher.Reshuffeling);
        fallingHolderGroup = contexts.game.GetGroup(GameMatcher.FallingHolder);
        goals = contexts.game.GetGroup(GameMatcher.Goal);
    }

    protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context) {
        return context.CreateCollector(InputMatcher.GridInput);
    }

    protected override bool Filter(InputEntity entity) {
        return entity.hasGridInput;
    }

    protected override void Execute(List<InputEntity> entities) {

        // Returning drops the batch; the reactive collector is cleared after Execute anyway, so
        // ignored touches are not retried later.
        if (AnyReasonToIgnoreInput()) {
            return;
        }

        foreach (var inputEntity in entities) {

            var gridInput = inputEntity.gridInput;

            // TouchUp and double-tap inputs share this trigger but are skipped here.
            if (!inputEntity.isTouchDown) {
                continue;
            }
            // With input fixed, touches are skipped one by one while the grid is in action,
            // instead of being blocked by the delay check below.
            if (inputContext.isInputFixed && stateContext.isGridInAction) {
                continue;
            }

            //get tokens contained in touch position and target the first one found
            var list = gameContext.GetEntitiesWithPosition(new IntVector2(gridInput.x, gridInput.y));
            GameEntity tokenAtPos = null;
            foreach (var gameEntity in list) {
                if (gameEntity.isToken) {
                    tokenAtPos = gameEntity;
                    break;
                }
            }

            if (tokenAtPos != null) {
                // When an item is selected with a booster
                if (gameContext.hasBoosterActive) {
                    // Whisk only targets standard tokens; the input is skipped for any other
                    // token.
                    if (gameContext.boosterActive.BoosterId == BoosterId.Whisk && !tokenAtPos.isStandardToken) {
                        continue;
                    }
                    if (gameContext.boosterActive.BoosterId == BoosterId.Hammer) {
                        if (gameContext.boosterActiveEntity.hasTutorialHammerActive) {
                            // During the hammer tutorial, only the scripted target cell is
                            // accepted and taps elsewhere are ignored.
                            if ((Vector2)tokenAtPos.position.Pos == gameContext.boosterActiveEntity.tutorialHammerActive.TargetPosition) {
                                ConsumeInput(tokenAtPos);
                            }
                        } else if (GameBoardLogic.IsTokenDamagableByHammer(gameContext, tokenAtPos)) {
                            ConsumeInput(tokenAtPos);
                        }
                    } else {
                        // Boosters other than Whisk and Hammer accept any token at the cell.
                        ConsumeInput(tokenAtPos);
                    }
                } else if (!tokenAtPos.hasFalling &&
                    !tokenAtPos.hasCollapsing &&
                    !tokenAtPos.hasDelayedAction) {
                    // Clears Tapped on the context's touchedEntity before setting it on the new
                    // token.
                    if (gameContext.touchedEntity != null)
                        gameContext.touchedEntity.isTapped = false;
                    tokenAtPos.isTapped = true;
                }
            }
        }
    }

    /// <summary>
    /// Flags the booster as used and stores the target cell on that flag entity. It replaces or
    /// adds Position because Entitas throws when a component is added twice.
    /// </summary>
    private void ConsumeInput(GameEntity tokenAtPos) {
        gameContext.isBoosterUsed = true;
        if (gameContext.boosterUsedEntity.hasPosition) {
            gameContext.boosterUsedEntity.ReplacePosition(tokenAtPos.position.Pos);
        } else {
            gameContext.boosterUsedEntity.AddPosition(tokenAtPos.position.Pos);
        }
    }

    bool AnyReasonToIgnoreInput()
    {
        if (!gameContext.isInputEnabled)
        {
            return true;
        }

        if (stateContext.isWinGame || stateContext.isLoseGame)
        {
            return true;
        }

        // Null check because a turn limit can only be read once a board entity exists.
        if (gameContext.gameBoardEntity != null)
        {
            if (gameContext.gameBoardEntity.hasTurnLimit && gameContext.gameBoardEntity.turnLimit.Value <= 0)
            {
                return true;
            }
        }

        // Applies only when input is not fixed. For example, with InputDelay 0.2 and the last
        // valid tap at 10.0, input is ignored until Time.time passes 10.2.
        if (!inputContext.isInputFixed &&
            stateContext.hasLatestValidTap &&
            stateContext.latestValidTap.Time + SettingsService.TokenOptions.InputDelay > Time.time)
        {
            return true;
        }

        // Multi-touch of two or more fingers is treated as no input.
        if (Input.touchCount >= 2)
        {
            return true;
        }

        // Open dialogs or popups block input, except during the ingame tutorial.
        if (Singleton<UIManager>.Instance.IsAnyDialogOrPopupOpen() && !gameContext.isInIngameTutorial)
        {
            return true;
        }

        if (stateContext.isSettingsPanelUnfolded)
        {
            return true;
        }

        // Input waits until any reshuffle has finished.
        if (reshuffelingGroup.count > 0)
        {
            return true;
        }

        //check falling
        if (fallingHolderGroup.count > 0)
        {
            return true;
        }

        //if goals are met
        if (AldeTix.Ingame.GoalsChecker.AreGoalsMet(goals.GetEntities()))
        {
            return true;
        }

        // Input is ignored while some loading image still counts as shown.
        if (LoadingImageMediator.IsAnyStillShown)
        {
            return true;
        }

        return false;
    }
}
